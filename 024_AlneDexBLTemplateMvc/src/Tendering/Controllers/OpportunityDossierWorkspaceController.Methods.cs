/*
 * Handles four popup-driven actions that maintain two user lists on the workspace model: a
 * viewed-by list and a replied-by list. The add handlers read the user codes chosen in a user
 * search popup model, resolve each code through the references service, convert the result with
 * ReferencesModelsAdapter and append it unless a user with the same code is already listed. The
 * delete handlers resolve one selected code, store the result as the selected user and remove the
 * first list entry with that code. Each handler then refreshes the JSON copy of the list,
 * initializes div elements, renders them straight into the response writer and returns an empty
 * result.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

using AlneDex.Mvc.Marketplace.Users.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts.References;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for OpportunityDossierWorkspace
    /// </summary>
    public partial class OpportunityDossierWorkspaceController : OpportunityDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController,
                                               IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Methods
        #region Override methods
        /// <summary>
        ///  Handler for AddViewedByUsers action that interacts with UserSearchViewModel and adds
        ///  data by opening popup window with users.
        /// </summary>
        /// <returns>Controller action result</returns>
        protected override ActionResult AddViewedByUsersInternal()
        {
            // The popup's search model is found by AddViewedByUsersPopUpModelKey, so the popup and
            // this handler must use the same key.
            UserSearchViewModel userSearchModel = GetModelInstance<UserSearchViewModel>(AddViewedByUsersPopUpModelKey);
            // With no selection, no lookups run, but the JSON refresh and render below still
            // happen, so the client receives the current list again.
            if (userSearchModel.SelectedItems != null && userSearchModel.SelectedItems.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode userCode in userSearchModel.SelectedItems.Value)
                {
                    // A new service client is created and disposed for each selected code, so N
                    // selected users cost N separate client instances and calls.
                    using (ReferencesServiceClient referencesClient = new ReferencesServiceClient())
                    {
                        GetUserRefByCodeRequestMessage requestMessage = new GetUserRefByCodeRequestMessage(CurrentUserContext);
                        requestMessage.UserCode = userCode;
                        GetUserRefByCodeResponseMessage responseMessage = referencesClient.GetUserRefByCode(requestMessage);
                        // Codes the service cannot resolve, whether the response or its
                        // QueryResult is null, are skipped without any message.
                        if (responseMessage != null && responseMessage.QueryResult != null)
                        {
                            if (Model.ViewedByUserList == null || Model.ViewedByUserList.Value == null)
                            {
                                Model.ViewedByUserList.Value = new NodeBase<UserRefModelValueNode>();
                            }
                            UserRefModelValueNode user = new UserRefModelValueNode();
                            user.Value = new UserRefModel();
                            ReferencesModelsAdapter.Transform(user.Value, responseMessage.QueryResult);
                            // Duplicates are filtered by UserCode. For example, if the selection
                            // is A, B, A and A is already listed, only B is added; the second A
                            // also matches an existing entry.
                            if (Model.ViewedByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value)) == null)
                            {
                                Model.ViewedByUserList.Value.AddChildNode(user);
                            }
                        }
                    }
                }
            }
            // The JSON field is rebuilt from the full list after every add, so it reflects the
            // list as a whole rather than only the newly added users.
            Model.ViewedByUserListJSON.Value = createJsonStringByUserRef(Model.ViewedByUserList.Value);
            InitializeViewedByDivElement();
            // The markup is written directly through the writer, which is why the action returns
            // EmptyResult instead of a view.
            using (HtmlTextWriter myWriter = CreateHtmlTextWriter())
            {
                _divViewedByDiv.Render(myWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        ///Handler for DeleteViewedByUser action and deletes the selected viewed by user
        /// </summary>
        /// <returns>Controller action result</returns>
        protected override ActionResult DeleteViewedByUserInternal()
        {
            // Only the single code in DeleteViewedByUserSelected is looked up; the user is
            // resolved again through the service rather than taken from the list.
            using (ReferencesServiceClient referencesClient = new ReferencesServiceClient())
            {
                GetUserRefByCodeRequestMessage requestMessage = new GetUserRefByCodeRequestMessage(CurrentUserContext);
                requestMessage.UserCode = DeleteViewedByUserSelected;
                GetUserRefByCodeResponseMessage responseMessage = referencesClient.GetUserRefByCode(requestMessage);
                // If the lookup yields nothing, SelectedViewedByUser keeps whatever value it
                // already held, and the removal below compares against that value.
                if (responseMessage != null && responseMessage.QueryResult != null)
                {
                    UserRefModelValueNode user = new UserRefModelValueNode();
                    user.Value = new UserRefModel();
                    ReferencesModelsAdapter.Transform(user.Value, responseMessage.QueryResult);
                    if (Model.SelectedViewedByUser == null)
                    {
                        Model.SelectedViewedByUser.Value = new UserRefModel();
                    }
                    // The adapted lookup result replaces the selected user outright, so the object
                    // assigned just above is overwritten whenever it was created.
                    Model.SelectedViewedByUser.Value = user.Value;
                }
            }
            if (Model.SelectedViewedByUser != null && Model.SelectedViewedByUser.Value != null)
            {
                foreach (UserRefModelValueNode u in Model.ViewedByUserList.Value)
                {
                    // Entries are matched by UserCode string equality, which is the same key the
                    // add handler uses to filter duplicates.
                    if (u.Value.UserCode.Value.Equals(Model.SelectedViewedByUser.Value.UserCode.Value))
                    {
                        Model.ViewedByUserList.Value.RemoveChildNode(u);
                        // Only the first match is removed, and the loop stops immediately so
                        // enumeration does not continue over the node list it has just changed.
                        break;
                    }
                }
                // The JSON copy is refreshed only when a selected user exists; otherwise neither
                // the list nor its JSON changes and nothing is rendered.
                Model.ViewedByUserListJSON.Value = createJsonStringByUserRef(Model.ViewedByUserList.Value);
                InitializeSearchDivElement();
                InitializeAdvancedSearchDivElement();
                InitializeAdvancedSearchActionsDivElement();
                // The three divs are written into one writer in a fixed order (search, advanced
                // search, then its actions), so the client receives them concatenated in that
                // order.
                using (HtmlTextWriter myWriter = CreateHtmlTextWriter())
                {
                    _divSearchDiv.Render(myWriter);
                    _divAdvancedSearchDiv.Render(myWriter);
                    _divAdvancedSearchActionsDiv.Render(myWriter);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        ///  Handler for AddRepliedByUsers action that interacts with UserSearchViewModel and adds
        ///  data by opening popup window with users.
        /// </summary>
        /// <returns>Controller action result</returns>
        protected override ActionResult AddRepliedByUsersInternal()
        {
            // Works like the viewed-by add handler, but on RepliedByUserList, with its own popup
            // model key and its own div.
            UserSearchViewModel userSearchModel = GetModelInstance<UserSearchViewModel>(AddRepliedByUsersPopUpModelKey);
            if (userSearchModel.SelectedItems != null && userSearchModel.SelectedItems.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode userCode in userSearchModel.SelectedItems.Value)
                {
                    using (ReferencesServiceClient referencesClient = new ReferencesServiceClient())
                    {
                        GetUserRefByCodeRequestMessage requestMessage = new GetUserRefByCodeRequestMessage(CurrentUserContext);
                        requestMessage.UserCode = userCode;
                        GetUserRefByCodeResponseMessage responseMessage = referencesClient.GetUserRefByCode(requestMessage);
                        if (responseMessage != null && responseMessage.QueryResult != null)
                        {
                            if (Model.RepliedByUserList == null || Model.RepliedByUserList.Value == null)
                            {
                                Model.RepliedByUserList.Value = new NodeBase<UserRefModelValueNode>();
                            }
                            UserRefModelValueNode user = new UserRefModelValueNode();
                            user.Value = new UserRefModel();
                            ReferencesModelsAdapter.Transform(user.Value, responseMessage.QueryResult);
                            // The duplicate check again uses UserCode, so a user already on the
                            // replied-by list is never added a second time.
                            if (Model.RepliedByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value)) == null)
                            {
                                Model.RepliedByUserList.Value.AddChildNode(user);
                            }
                        }
                    }
                }
            }
            // As with the viewed-by list, the JSON is rebuilt from the whole replied-by list even
            // when nothing was added.
            Model.RepliedByUserListJSON.Value = createJsonStringByUserRef(Model.RepliedByUserList.Value);
            InitializeRepliedByDivElement();
            using (HtmlTextWriter myWriter = CreateHtmlTextWriter())
            {
                _divRepliedByDiv.Render(myWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Handler for DeleteRepliedByUser action and deletes the selected replied by user
        /// </summary>
        /// <returns>Controller action result</returns>
        protected override ActionResult DeleteRepliedByUserInternal()
        {
            // Mirrors the viewed-by delete, but the code comes from DeleteRepliedByUserSelected
            // and the result goes into SelectedRepliedByUser.
            using (ReferencesServiceClient referencesClient = new ReferencesServiceClient())
            {
                GetUserRefByCodeRequestMessage requestMessage = new GetUserRefByCodeRequestMessage(CurrentUserContext);
                requestMessage.UserCode = DeleteRepliedByUserSelected;
                GetUserRefByCodeResponseMessage responseMessage = referencesClient.GetUserRefByCode(requestMessage);
                if (responseMessage != null && responseMessage.QueryResult != null)
                {
                    UserRefModelValueNode user = new UserRefModelValueNode();
                    user.Value = new UserRefModel();
                    ReferencesModelsAdapter.Transform(user.Value, responseMessage.QueryResult);
                    if (Model.SelectedRepliedByUser == null)
                    {
                        Model.SelectedRepliedByUser.Value = new UserRefModel();
                    }
                    Model.SelectedRepliedByUser.Value = user.Value;
                }
            }
            // When the lookup returned nothing, removal still runs if an earlier selected
            // replied-by user is present in the model.
            if (Model.SelectedRepliedByUser != null && Model.SelectedRepliedByUser.Value != null)
            {
                foreach (UserRefModelValueNode u in Model.RepliedByUserList.Value)
                {
                    if (u.Value.UserCode.Value.Equals(Model.SelectedRepliedByUser.Value.UserCode.Value))
                    {
                        Model.RepliedByUserList.Value.RemoveChildNode(u);
                        // Stopping after the first removal means that, if duplicate codes were
                        // ever present, only one entry per call is removed.
                        break;
                    }
                }
                // After the removal, the same three search divs are initialized and rendered as in
                // the viewed-by delete handler.
                Model.RepliedByUserListJSON.Value = createJsonStringByUserRef(Model.RepliedByUserList.Value);
                InitializeSearchDivElement();
                InitializeAdvancedSearchDivElement();
                InitializeAdvancedSearchActionsDivElement();
                using (HtmlTextWriter myWriter = CreateHtmlTextWriter())
                {
                    _divSearchDiv.Render(myWriter);
                    _divAdvancedSearchDiv.Render(myWriter);
                    _divAdvancedSearchActionsDiv.Render(myWriter);
                }
            }
            // An empty result is returned even when nothing was rendered, so the client receives
            // an empty body in that case.
            return new EmptyResult();
        }
        #endregion Override methods
        #endregion Methods
    }
}

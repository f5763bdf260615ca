/*
 * Serves four partial-page actions of the buyer dossier workspace: running an advanced search,
 * adding users to the "created by" and "published by" filter lists from a popup selection, and
 * removing one "created by" user. Each action updates the shared Model, initializes the affected
 * div elements, renders them through a writer from CreateHtmlTextWriter and returns an
 * EmptyResult. The user lists are tree nodes that are copied into a JSON string field after each
 * change. User details come from the references service, which is looked up by user code with one
 * call per code.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Web.Mvc;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Class asociated with buyer dossier workspace
    /// </summary>
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        /// <summary>
        /// Method that returns the list of buyer dossier with workspace scope applied
        /// </summary>
        /// <param name="frmData">The form containing the search critirias</param>
        /// <returns>The result of the actions</returns>
        protected override ActionResult FilterBuyerDossierBySearchInternal(FormCollection frmData)
        {
            // Marks the search as advanced and shows the advanced fields first, so the advanced
            // panel stays visible if validation fails.
            Model.SimpleSearch.Value = false;
            Model.ShowAdvancedSearchFields.Value = true;
            //validations of search model
            if (!ValidateSearchModel())
            {
                // The error message fills the minimum-characters sentence with the configured
                // minimum. On failure nothing is refreshed or rendered.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The advanced fields are hidden before the refresh and shown again below only when
            // the refresh reports that the criteria returned no results.
            Model.ShowAdvancedSearchFields.Value = false;
            RefreshBuyerDossierList();            
            // Only an explicit false inside the nested value shows the fields again. An unset flag
            // or a true value leaves them hidden.
            if (Model.FilteringCritiriaReturnsResults.HasValue) 
            {
                if (!Model.FilteringCritiriaReturnsResults.Value.Value)
                {
                    Model.ShowAdvancedSearchFields.Value = true;
                }
            }
            // The elements are initialized once the visibility flags are final. They are then
            // rendered in a fixed order: folder filters, search, advanced search, advanced
            // actions.
            InitializeSearchDivElement();
            InitializeAdvancedSearchDivElement();
            InitializeAdvancedSearchActionsDivElement();
            InitializeFolderFiltersElement();
            using (var tw = CreateHtmlTextWriter())
            {
                this._incFolderFilters.Render(tw);
                this._divSearchDiv.Render(tw);
                this._divAdvancedSearchDiv.Render(tw);
                this._divAdvancedSearchActionsDiv.Render(tw);
            }



            return new EmptyResult();
        }
        protected override ActionResult AddCreatedByUsersInternal()
        {
            // Reads the popup's user selection from the model stored under the created-by popup
            // key.
            var userList = GetModelInstance<UserSearchViewModel>(AddCreatedByUsersPopUpModelKey);
            // With no selection the lookup loop is skipped, but the JSON is still rebuilt and the
            // div rendered.
            if (userList.SelectedItems != null && userList.SelectedItems.Value.ChildNodesCount>0)
            {
                foreach (var bo in userList.SelectedItems.Value)
                {
                    // A new service client is created and disposed for each selected code, so N
                    // selections make N service calls.
                    using (var service = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                    {
                        var requestMessage = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(this.CurrentUserContext);

                        requestMessage.UserCode = bo;
                        var servResult = service.GetUserRefByCode(requestMessage);

                        // Codes the service cannot resolve are skipped without any message.
                        if (servResult != null && servResult.QueryResult!=null)
                        {
                            // The list is created only when the first resolved user needs it.
                            if (Model.CreateByUserList == null || Model.CreateByUserList.Value == null)
                            {
                                Model.CreateByUserList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>();
                            }
                            var user = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode();
                            user.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                            AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(user.Value, servResult.QueryResult);
                            // Users are matched by UserCode, so selecting a user who is already
                            // listed leaves the list unchanged. For example, adding codes A and B
                            // to a list that holds A adds only B.
                            var existingUser = Model.CreateByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value));
                            if (existingUser == null)
                            {
                                Model.CreateByUserList.Value.AddChildNode(user);
                            }

                        }
                    }
                }
            }
            // The JSON is rebuilt from the current list even when no user was added, so the client
            // always receives the full list.
            Model.CreateByUserListJSON.Value = createJsonStringByUserRef(Model.CreateByUserList.Value);
            InitializeCreatedByDivElement();
            using (var tw = CreateHtmlTextWriter())
            {
                this._divCreatedByDiv.Render(tw);
            }
            return new EmptyResult();
        }
        protected override ActionResult AddPublishedByUsersInternal()
        {
            // Follows the same flow as the created-by action, using the published-by popup key,
            // list and div.
            var userList = GetModelInstance<UserSearchViewModel>(AddPublishedByUsersPopUpModelKey);
            if (userList.SelectedItems != null && userList.SelectedItems.Value.ChildNodesCount>0)
            {
                foreach (var bo in userList.SelectedItems.Value)
                {
                    using (var service = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                    {
                        var requestMessage = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(this.CurrentUserContext);

                        requestMessage.UserCode = bo;
                        var servResult = service.GetUserRefByCode(requestMessage);

                        if (servResult != null && servResult.QueryResult!=null)
                        {
                            if (Model.PublishedByUserList == null || Model.PublishedByUserList.Value == null)
                            {
                                Model.PublishedByUserList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>();
                            }
                            var user = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode();
                            user.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                            AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(user.Value, servResult.QueryResult);
                            var existingUser = Model.PublishedByUserList.Value.FirstOrDefault(u => u.Value.UserCode.Value.Equals(user.Value.UserCode.Value));
                            if (existingUser == null)
                            {
                                Model.PublishedByUserList.Value.AddChildNode(user);
                            }
                        }
                    }
                }
            }
            // Copies the published-by list into its JSON field after the additions, whether or not
            // anything changed.
            Model.PublishedByUserListJSON.Value = createJsonStringByUserRef(Model.PublishedByUserList.Value);
            InitializePublishedByDivElement();
            using (var tw = CreateHtmlTextWriter())
            {
                this._divPublishedByDiv.Render(tw);
            }
            return new EmptyResult();
        }
        protected override ActionResult DeleteCreateByUserInternal()
        {
            // Resolves the code in DeleteCreateByUserSelected through the service, so matching
            // below uses the service's UserCode.
            using (var service = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
            {
                var requestMessage = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(this.CurrentUserContext);

                requestMessage.UserCode = DeleteCreateByUserSelected;
                var servResult = service.GetUserRefByCode(requestMessage);

                if (servResult != null && servResult.QueryResult!=null)
                {
                    var user = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode();
                    user.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                    AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(user.Value, servResult.QueryResult);
                    if (Model.SelectedCreatedByUser == null )
                    {
                        Model.SelectedCreatedByUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
                    }
                    // Replaces any earlier selected user with the one just looked up.
                    Model.SelectedCreatedByUser.Value = user.Value;                    
                }
            }
            // If the lookup returned nothing, whatever value SelectedCreatedByUser already holds
            // decides which user is removed. If it holds none, nothing is removed or rendered.
            if (Model.SelectedCreatedByUser != null && Model.SelectedCreatedByUser.Value!=null)
            {
                // Removes only the first entry whose UserCode matches. The loop stops right after
                // the removal, so enumeration does not continue over the changed list.
                foreach (var deleteItem in Model.CreateByUserList.Value)
                {
                    if (deleteItem.Value.UserCode.Value.Equals(Model.SelectedCreatedByUser.Value.UserCode.Value))
                    {
                        Model.CreateByUserList.Value.RemoveChildNode(deleteItem);
                        break;
                    }
                }
                // Rebuilds the JSON after the removal so it matches the list.
                Model.CreateByUserListJSON.Value = createJsonStringByUserRef(Model.CreateByUserList.Value);
                // Unlike the add actions, this one re-renders the search, advanced search and
                // advanced actions divs instead of a single user-list div.
                InitializeSearchDivElement();
                InitializeAdvancedSearchDivElement();
                InitializeAdvancedSearchActionsDivElement();
                using (var tw = CreateHtmlTextWriter())
                {
                    this._divSearchDiv.Render(tw);
                    this._divAdvancedSearchDiv.Render(tw);
                    this._divAdvancedSearchActionsDiv.Render(tw);
                }
            }
            return new EmptyResult();
        }
    }
}

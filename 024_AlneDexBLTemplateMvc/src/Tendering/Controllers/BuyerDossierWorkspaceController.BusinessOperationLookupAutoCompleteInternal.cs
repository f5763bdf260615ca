/*
 * Serves the business-operation lookup of the buyer dossier workspace, plus helpers that reset the
 * advanced search and redraw the alert widget. Auto-complete asks the operations service for
 * active operations whose name contains the typed text, limited to the model's allowed operation
 * types when any are set. It stores the result in the model and re-renders the lookup. Choosing
 * from the list or from the pop-up copies the chosen id and name into the search criteria, then
 * rebuilds and renders the lookup. Each action writes its HTML directly and returns an empty
 * result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkspaceController : BuyerDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Business operations

        /// <summary>
        /// Builds the type filter, runs one search, adapts the result into the model, and only then
        /// rebuilds the lookup so that it renders the new suggestions.
        /// </summary>
        protected override ActionResult BusinessOperationLookupAutoCompleteInternal()
        {
            // Type filtering applies only when allowed-type filters are set and hold at least one
            // type; otherwise no type filter is sent and the allowed list stays null.
            bool hasAllowedOperationTypes = this.Model.AllowedOperationTypeFilters.HasValue && this.Model.AllowedOperationTypeFilters.Value.ChildNodesCount > 0;

            // prepare the allowed oparation types filter.
            StringListDataRecord allowedOperationTypes = new StringListDataRecord();
            if (hasAllowedOperationTypes)
            {
                foreach (var operationType in this.Model.AllowedOperationTypeFilters.Value)
                {
                    // Adds the value of each child node in enumeration order.
                    allowedOperationTypes.Add(operationType.Value);
                }
            }

            // The client is disposed when the block ends, by which point the result has already
            // been copied into the model.
            using (OperationsServiceClient opsClient = new OperationsServiceClient())
            {
                // Stays null until the search returns and is passed to the adapter as it stands.
                CustomListDataContract<OperationDisplayDataDataContract> operationList = null;

                // initializations
                OperationSupportSearchRequestMessage requestMsg = new OperationSupportSearchRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = new OperationSupportSearchQueryParametersDataContract()
                    {
                        OperationFilter = "%" + this.BusinessOperationLookupAutoCompleteName.Trim() + "%",
                        StartIdx = 1,
                        EndIdx = 10,
                        CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode,
                        FilterOperationTypes = hasAllowedOperationTypes,
                        ActivationState = BaseStateDataContract.ACTIVE,
                        AllowedOperationTypes = hasAllowedOperationTypes ? allowedOperationTypes : null
                    }
                };

                // The trimmed text is wrapped in percent signs so a match can fall anywhere in the
                // name; for example, typing " pump " searches for "%pump%". Only the range 1 to 10
                // is requested, within the current company and active operations.
                OperationSupportSearchResponseMessage resMsg = opsClient.OperationSupportSearch(requestMsg);
                operationList = resMsg.QueryResult;

                // transform list of operations to the model
                this.Model.AllOperations.Value = OperationsModelsAdapter.Transform(null, operationList);
            }

            // re-initialize the lookup.
            this.InitializeBusinessOperationLookupElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // Writes the lookup HTML to the writer, which is why the action below returns no
                // view.
                this._lkpBusinessOperationLookup.Render(writer);
            }

            // The response body is already written by the render above.
            return new EmptyResult();
        }

        /// <summary>
        /// Uses the id and name posted with the selection as they are, without calling the service.
        /// </summary>
        protected override ActionResult BusinessOperationLookupSelectInternal()
        {
            // set the model
            this.Model.BusinessOperationToSearchId.Value = this.BusinessOperationLookupSelectId;
            // Both values are set before the lookup is rebuilt, so the rendered lookup shows the
            // chosen operation.
            this.Model.BusinessOperationName.Value = this.BusinessOperationLookupSelectName;

            // re-initialize the lookup.
            this.InitializeBusinessOperationLookupElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._lkpBusinessOperationLookup.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult RefreshOperationLookupInternal()
        {
            // Reads the pop-up's model stored under the refresh key.
            SelectBusinessOperationModel model = this.GetModelInstance<SelectBusinessOperationModel>(this.RefreshOperationLookupPopUpModelKey);

            // The double Value unwraps the nullable id, so an operation must have been selected in
            // the pop-up before this runs.
            this.Model.BusinessOperationToSearchId.Value = model.SelectedOperationId.Value.Value;
            this.Model.BusinessOperationName.Value = model.SelectedOperationName.Value;

            // Rebuilt after the model update for the same reason as in the selection action.
            this.InitializeBusinessOperationLookupElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._lkpBusinessOperationLookup.Render(writer);
            }

            return new EmptyResult();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Clear all the fields of the advanced search.
        /// </summary>
        private void ClearAllAdvancedSearchFields()
        {
            // Runs first so that criteria disabled earlier are re-enabled as well as emptied.
            this.EnableAllSearchCriteriaModelAttributes();

            // Each scalar criterion is reset to null rather than to a default value.
            this.Model.ReferenceToSearch.Value = null;
            this.Model.NameToSearch.Value = null;
            this.Model.DescriptionToSearch.Value = null;
            this.Model.BusinessOperationToSearchId.Value = null;
            this.Model.BusinessOperationName.Value = null;
            this.Model.ProcedureProfileToSearchUniqueName.Value = null;
            this.Model.RepliesNumberFromToSearch.Value = null;
            this.Model.RepliesNumberToToSearch.Value = null;
            this.Model.CreateDateFromToSearch.Value = null;
            this.Model.CreateDateToToSearch.Value = null;
            this.Model.StateToSearch.Value = null;
            this.Model.GlobalKeyword.Value = null;

            // The user lists are emptied in place instead of replaced, and the null checks skip
            // lists that are not loaded.
            if (this.Model.CreateByUserList != null && this.Model.CreateByUserList.Value != null)
                this.Model.CreateByUserList.Value.ClearChildNodes();
            if (this.Model.PublishedByUserList != null && this.Model.PublishedByUserList.Value != null)
                this.Model.PublishedByUserList.Value.ClearChildNodes();
            // Both JSON forms of the user lists are reset as well as the lists themselves.
            this.Model.PublishedByUserListJSON.Value = null;
            this.Model.CreateByUserListJSON.Value = null;

            // Close the advanced search window
            this.Model.FindingInSelectedFolder.Value = this.Model.Folders.Value.Where(f => f.Value.FolderCode.Value.Equals(((int)BuyerDossierWorkspaceFixedViewsDataContract.Workspace).ToString())).FirstOrDefault().Value;
        }

        /// <summary>
        /// Make all fields of the search criteria model attributes enabled.
        /// </summary>
        private void EnableAllSearchCriteriaModelAttributes()
        {
            // All fourteen search criteria, including both user lists, end up enabled.
            this.Model.ReferenceToSearch.IsEnabled = true;
            this.Model.NameToSearch.IsEnabled = true;
            this.Model.DescriptionToSearch.IsEnabled = true;
            this.Model.BusinessOperationToSearchId.IsEnabled = true;
            this.Model.BusinessOperationName.IsEnabled = true;
            this.Model.ProcedureProfileToSearchUniqueName.IsEnabled = true;
            this.Model.RepliesNumberFromToSearch.IsEnabled = true;
            this.Model.RepliesNumberToToSearch.IsEnabled = true;
            this.Model.CreateDateFromToSearch.IsEnabled = true;
            this.Model.CreateDateToToSearch.IsEnabled = true;
            this.Model.StateToSearch.IsEnabled = true;
            this.Model.GlobalKeyword.IsEnabled = true;
            this.Model.CreateByUserList.IsEnabled = true;
            this.Model.PublishedByUserList.IsEnabled = true;
        }

        /// <summary>
        /// Refreshes the Alert Widget
        /// </summary>
        /// <param name="isVisible"></param>
        private void RefreshAlertWidget(BooleanValueWrapper isVisible)
        {
            // refresh alert
            this.InitializeAlertWidgetDivElement();

            // Visibility is set after the element is rebuilt, so the caller's flag is the one that
            // gets rendered.
            this._divAlertWidgetDiv.IsVisible = isVisible;

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // Renders the widget to the writer from CreateHtmlTextWriter; returning an action
                // result is left to the caller.
                this._divAlertWidgetDiv.Render(writer);
            }
        }

        #endregion
    }
}

/*
 * Handles the Ajax listeners of a bulk-action page for publicity amendments: quick, advanced and
 * reset searches, toggling the advanced panel, switching paging style, moving through result
 * pages, and activating, deactivating or deleting the selected rows. The search listeners share
 * one sequence: reset the paging window in the model, validate, call PerformSearch, then
 * initialize fields, refresh the grid and write the fields partial. Output goes back through these
 * partial writers and the message panel, so each listener returns an EmptyResult. The bulk actions
 * wrap a service request in a ServiceInvoker lambda that receives a client and the selected ids,
 * and hand it to InvokeMultiplePublicityAmendmentService together with success and warning
 * messages. The GET proxy at the end forwards every bound query value to
 * ResultListOrderByInternal.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.SOA;

    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
    {
        #region Listeners

        /// <summary>
        /// Runs a quick search with the advanced parameters hidden, starting again from the first
        /// page of results.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = false;

            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Sets the window to rows 1 through the configured page size, so a size of 20 gives
            // StartIndex 1 and EndIndex 20. int.Parse throws if the DefaultGridPageSize setting is
            // missing or not numeric.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, only an error naming the minimum character count is added to
            // the panel, and no search runs.
            if (!this.ValidateSearchModel()) {
                this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Passes false here, whereas paging passes ModelStorageEnabled.
            this.PerformSearch(false);

            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Clears the advanced title and appends the searched words to the quick title with a
            // trailing " (". For example, a title of "Results" and the words "road" give "Results
            // 'road' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");

            // Only the quick search refreshes the search widget before writing the fields.
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the quick-search flow with the advanced parameters shown. It clears the
        /// quick-search title and does not update the search widget.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;

            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!this.ValidateSearchModel()) {
                this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);

            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Flips whether advanced search is shown, rebuilds the search widget and reapplies the
        /// perspective's state filter before writing the widget back.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            // Each bulk perspective pins the State filter and disables it, so only rows the action
            // can apply to are searched: Activate and Delete search Inactive rows, and Deactivate
            // searches Active rows. Any other perspective leaves the filter unchanged.
            switch (this.Model.CurrentPerspective) {
                case PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;

                case PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;

                case PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
            }

            this.WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page number is reset before the switch, so the new style always opens on the
            // first page. Style 0 becomes 1, and any other value becomes 0.
            this.Model.PageNumber.Value = 0;
            if (this.Model.CurrentPagingStyle.Value == 0) {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Returns the search to its defaults and reloads the first page, leaving the search marked
        /// as not executed.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            this.Model.SearchExecuted.Value = false;
            // Criteria are replaced when they are null. Non-null criteria are replaced only when
            // model storage is enabled; otherwise the existing filters are kept and only the order
            // and paging are reset.
            if (this.Model.SearchCriteria.Value == null) {
                this.Model.SearchCriteria.Value = new PublicityAmendmentSearchQueryParametersModel();
            }
            else {
                if (this.ModelStorageEnabled) {
                    this.Model.SearchCriteria.Value = new PublicityAmendmentSearchQueryParametersModel();
                }
            }


            // The default order is newest creation date first.
            this.Model.SearchCriteria.Value.OrderParam.Value = PublicityAmendmentSearchOrderParamDataContract.CreationDateDesc;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!this.ValidateSearchModel()) {
                this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);

            // The flag is cleared both before and after PerformSearch, so it ends false whatever
            // the search set.
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();

            this.ResetSearchWidget();
            this.RefreshMatchingResultsGrid(0);
            this.SetUpGridTitle();

            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }
        #endregion

        #region PerformActions

        /// <summary>
        /// The lambda runs only when InvokeMultiplePublicityAmendmentService calls it with a client
        /// and the selected ids. The final argument to both message builders is 0 here, 3 for
        /// deactivate and 4 for delete.
        /// </summary>
        protected virtual ActionResult ActivatePublicityAmendmentsInternal()
        {
            var serviceInvoker = new ServiceInvoker((client, selectedIds) => {
                var request = new PublicityAmendmentActivateRequestMessage(UserContext.CurrentUserContext);
                request.PublicityAmendmentsToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                client.PublicityAmendmentActivate(request);
            });

            return InvokeMultiplePublicityAmendmentService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Tendering.PublicityAmendment", "PublicityAmendment", 0), BuildBulkActionsWarningMessage("Community.Tendering.PublicityAmendment", "PublicityAmendment", 0));
        }

        protected virtual ActionResult DeactivatePublicityAmendmentsInternal()
        {
            // Mirrors activation, but sends the selected ids in a deactivate request.
            var serviceInvoker = new ServiceInvoker((client, selectedIds) => {
                var request = new PublicityAmendmentDeactivateRequestMessage(UserContext.CurrentUserContext);
                request.PublicityAmendmentsToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                client.PublicityAmendmentDeactivate(request);
            });

            return InvokeMultiplePublicityAmendmentService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Tendering.PublicityAmendment", "PublicityAmendment", 3), BuildBulkActionsWarningMessage("Community.Tendering.PublicityAmendment", "PublicityAmendment", 3));
        }

        protected virtual ActionResult DeletePublicityAmendmentsInternal()
        {
            // Deletion uses the general create/update/delete request with only EntitiesToDelete
            // filled. The ids go in as a CustomListDataContract of long rather than an
            // EntityIdListDataRecord.
            var serviceInvoker = new ServiceInvoker((client, selectedIds) => {
                var request = new CUDPublicityAmendmentRequestMessage(UserContext.CurrentUserContext);
                request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
                client.CUDPublicityAmendment(request);
            });

            return InvokeMultiplePublicityAmendmentService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Tendering.PublicityAmendment", "PublicityAmendment", 4), BuildBulkActionsWarningMessage("Community.Tendering.PublicityAmendment", "PublicityAmendment", 4));
        }

        /// <summary>
        /// Moves to the page held in PageNumber and fetches more rows from the service only when
        /// the requested range is not loaded yet.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;

            // Takes the page size from EndIndex when it has a value, and falls back to the
            // configured default otherwise.
            var pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Searches again when no result is loaded, or when the requested end lies beyond both
            // the loaded row count and one page. For example, with 100 rows loaded and a page size
            // of 20, an endIdx of 120 fetches again, while an endIdx of 60 pages through the rows
            // already held.
            if ((this.Model.MatchingResult.Value == null) || ((endIdx > this.Model.MatchingResult.Value.ChildNodesCount) && (endIdx > pageSize))) {
                // The criteria indexes are shifted up by one into the model's indexes, so StartIdx
                // 100 and EndIdx 119 become 101 and 120.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx + 1;
                this.PerformSearch(this.ModelStorageEnabled);
            }

            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion

        #region Listener's Proxies| Inline Namespaces

        /// <summary>
        /// GET entry point for sorting the result grid. Every value is bound from the query string,
        /// and the nullable types let any of them be absent.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(System.String columnId, System.String sort, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, System.Nullable<PublicityAmendmentManagementBulkActionPerspectiveEnum> perspective, System.Nullable<PublicityAmendmentManagementBulkActionInitActionEnum> currentInitAction, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<PublicityAmendmentSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.Nullable<System.Int64> companyId, System.String companyIdText, System.String activationDate, System.String expirationDate, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, companyId, companyIdText, activationDate, expirationDate, state);
        }
        #endregion
    }
}

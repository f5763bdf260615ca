/*
 * Generated controller steps for a page that activates, deactivates or deletes event subscriptions
 * in bulk. The initial search request filters by subscription state according to the current
 * perspective. Model defaults, grid paging and the search widget are set from model values and the
 * DefaultGridPageSize app setting. Title spans and the search widget are rendered straight into
 * the HTTP response output. A bulk action runs a caller-supplied delegate against an events
 * service client with the selected IDs, then clears the selection, searches again and refreshes
 * the grid and message panel.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Configuration;
    using System.ServiceModel;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Mvc.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Common;
    /// <summary>Controller of the Bulk Activation/Deactivation/Deletion de a Event Subscription page.</summary>
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel> {
        #region Generated methods - generated!. Do not modify!
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Events.InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage req) {
            // A new parameters object is created on every call, so any search parameters already
            // on the request are replaced.
            req.InitialSearchParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryParametersDataContract();
            // The state filter shows the subscriptions the action can apply to: Activate lists
            // inactive ones, Deactivate lists active ones, and Delete also lists inactive ones.
            // Any other perspective leaves State unset.
            if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate) {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
            }
            else {
                if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate) {
                    req.InitialSearchParameters.State = BaseStateDataContract.Active;
                }
                else {
                    if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete) {
                        req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
                    }
                }
            }
            // Called after State is set, so the remaining query parameters are added to the same
            // object.
            this.FillQueryParameters(req.InitialSearchParameters);
        }
        protected void SetUpGridTitle() {
            // SetUpGridTitle gives four title spans new empty wrappers but leaves the grid title
            // span (SpnGridTitle) as it is.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        public virtual void SetGridState() {
            // Paging style 0 selects numeric paging and 1 selects simple paging. Any other value
            // keeps the grid's current style.
            if (this.Model.CurrentPagingStyle.Value == 0) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Numeric);
            }
            else {
                if (this.Model.CurrentPagingStyle.Value == 1) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Simple);
                }
            }
            // The page number and size are applied only when the model holds a page number and the
            // grid has an active paginator.
            if (this.Model.PageNumber.Value.HasValue && (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not an
                // integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        protected virtual void ResetSearchWidget() {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        protected virtual void UpdateSearchWidget() {
            // Reading .Value.Value throws when DisplayAdvancedParams holds no value.
            // SetCommonDefaultModelValues supplies false in that case.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        protected virtual void WriteSearchWidget() {
            using (HtmlTextWriter htmWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                // The widget's HTML goes directly to the response writer, not to a view.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmWriter);
            }
        }
        protected virtual void WriteGridTitleFields() {
            // The spans are written in this order: filtering prefix, grid title, quick or advanced
            // search titles, title end, then the friendly search result text.
            using (HtmlTextWriter htmWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(htmWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(htmWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(htmWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(htmWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(htmWriter);
            }
        }
        protected virtual void SetCommonDefaultModelValues() {
            if (!this.Model.DisplayAdvancedParams.HasValue) {
                // The defaults cover the first page. For example, with DefaultGridPageSize set to
                // 20, StartIndex becomes 1, EndIndex becomes 20 and PageNumber becomes 0.
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue) {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue) {
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.Value.HasValue) {
                this.Model.PageNumber.Value = 0;
            }
        }
        /// <summary>
        /// The delegate receives the open events client and the selected IDs. The client is
        /// disposed after the delegate returns and before the grid is refreshed.
        /// </summary>
        protected virtual ActionResult InvokeMultipleEventSubscriptionService(ServiceInvoker del, string successMsg, string warningMsg) {
            // When nothing is selected, no service call or search is made and only the warning is
            // shown.
            if (this.Model.EventSubscriptionsSelected.HasValue) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode> resultSet;
                Fenlalio.CommonLibrary.Collections.CustomList<long> IDs;
                this.GetSelectedEventSubscriptions(out IDs, out resultSet);
                using (AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient eventClient = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient()) {
                    del(eventClient, IDs);
                }
                // Clears the event subscription selected nodes.
                this.Model.EventSubscriptionsSelected.Value.ClearChildNodes();
                // Clearing the indices before PerformSearch lets the new search set the range
                // itself rather than reuse the old one.
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.PerformSearch(false);
                int searchWidget = 0;
                this.RefreshMatchingResultsGrid(searchWidget);
                // The success message appears only after the search and grid refresh have
                // finished. Both branches return an EmptyResult.
                this.RefreshMessagePanel(MessageType.Info, successMsg);
            }
            else {
                this.RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }
        protected virtual bool ValidateSearchModel() {
            // a search text shorter than the minimum is rejected; without any search text, only advanced search is allowed.
            if (CommonSettings.SimpleSearchMinCharacters > 0) {
                // Advanced search counts as set only when the flag has a value and that value is
                // true.
                bool isAdvancedSearchSet = this.Model.DisplayAdvancedParams.Value.HasValue && this.Model.DisplayAdvancedParams.Value.Value;
                // For example, with a minimum of 3, the text "ab" fails and "abc" passes. Advanced
                // search with no text passes, and no text without advanced search fails.
                if ((isAdvancedSearchSet && !this.Model.SearchCriteria.Value.AllWords2Search.HasValue) || ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue) && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length >= CommonSettings.SimpleSearchMinCharacters))) {
                    return true;
                }
                else {
                    return false;
                }
            }
            // A minimum of zero or less turns validation off, so every search passes.
            return true;
        }
        #endregion Generated methods - generated!. Do not modify!
    }
}

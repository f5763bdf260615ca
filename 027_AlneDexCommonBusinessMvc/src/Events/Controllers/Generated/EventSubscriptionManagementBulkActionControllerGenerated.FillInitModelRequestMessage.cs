/*
 * Serves a bulk activate, deactivate or delete screen for event subscriptions. It turns the
 * Model's search criteria into query parameters, and the current perspective always decides which
 * subscription state is listed. It runs a bulk service call on the selected ids, then searches
 * again and writes the grid, titles and messages straight into the HTTP response. Model and the
 * generated view-element fields are the state these methods share. Because each render writes to
 * Response.Output as it runs, the order of the calls sets the order of the HTML.
 */
using System;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeViewUtils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ActionUtils;
using Fenlalio.CommonLibrary.MvcLib.DataReaderUtils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Special;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Extra_Props;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.SpecialCharsUtils;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.ComboBoxFiltering;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Translator.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.EditableGrid.Extra_Settings;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Filtering;
using AlneDex.CommonBusiness.Mvc.Common.Itf;
using Fenlalio.ReferenceData.Mvc.ViewEngines.Models.Widgets;
using Fenlalio.ReferenceData.Mvc.Utils.ViewEngine.Widgets;
using AlneDex.CategorizationSystem.MetaModel.Common;
using AlneDex.CategorizationSystem.MetaModel.ItfShared;
using AlneDex.CategorizationSystem.WebSharedUtils;
using AlneDex.CategorizationSystem.MVCSearchWidgetSharedUtils;
using Fenlalio.CommonLibrary.MvcBase.Controllers.ReferenceData;
using System.Web.Routing;
using AlneDex.ReferenceData.Mvc.ViewEngines;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Editor.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.GridUtils;
using Fenlalio.CommonLibrary.MvcLib.Tracing;
using AlneDex.CommonBusiness.Mvc.Events.ViewEngines;
using AlneDex.CommonBusiness.Mvc.Common.ViewEngines;
using AlneDex.CategorizationSystem.WebMVCUI.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Property;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the initial search request from new parameters: it sets the state from the
        /// perspective, then lets FillQueryParameters copy the rest of the Model, which applies the
        /// same perspective state again at its end. For any other perspective, the state comes only
        /// from the advanced criteria, when those are used.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitEventSubscriptionManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new EventSubscriptionIndexedSearchQueryParametersDataContract();

            if (Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Activate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
            }
            else if (Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Active;
            }
            else if (Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Delete)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
            }

            FillQueryParameters(req.InitialSearchParameters);
        }

        protected void SetUpGridTitle()
        {
            // Gives four title spans a new StringValueWrapper each; SpnGridTitle, which
            // WriteGridTitleFields also renders, is not among them.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void SetGridState()
        {
            // Paging style 0 selects Normal and 1 selects Pagination; any other value or null
            // leaves the grid's current style as it is.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Normal);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Pagination);
            }

            // Applies the page only when a page number is set and the grid has an active
            // paginator. The page size comes from DefaultGridPageSize, and int.Parse throws if
            // that setting is missing or not an integer.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        protected virtual void ResetSearchWidget()
        {
            // Update runs before write so the rendered widget shows the current advanced-search
            // flag.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // Reading Value.Value needs DisplayAdvancedParams to hold a bool;
            // SetCommonDefaultModelValues supplies false when it is missing.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            // Renders the widget directly into the response output instead of returning a view, so
            // the caller sends back only this HTML.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        protected virtual void WriteGridTitleFields()
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The render order here is the order of the HTML: filtering-over, grid title,
                // quick and advanced search titles, title end, then the friendly search-result
                // text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }

        protected virtual void SetCommonDefaultModelValues()
        {
            // Each default fills only a missing value and never overwrites one the request
            // supplied. With DefaultGridPageSize set to 20, a fresh model gets rows 1 to 20 and
            // page number 0.
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        protected virtual ActionResult InvokeMultipleEventSubscriptionService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            // Without a selection, only a warning is shown. With one, the selected ids go to the
            // delegate together with a new EventsServiceClient, which the using block disposes
            // after the call. The method always returns EmptyResult because all output has already
            // been written to the response.
            if (Model.EventSubscriptionsSelected.HasValue)
            {
                NodeBase<EventSubscriptionIndexedSearchQueryResultSetModelValueNode> results;
                CustomList<long> listOfIds;
                GetSelectedEventSubscriptions(out listOfIds, out results);

                using (var service = new EventsServiceClient())
                {
                    del(service, listOfIds);
                }

                // Clears the selection so a later bulk call does not read the same ids again. If
                // the delegate throws, this step, the new search and the messages are all skipped.
                Model.EventSubscriptionsSelected.Value.ClearChildNodes();

                // Clears the previous paging window before the new search; when the nodes report
                // no value, FillQueryParameters falls back to 1 and DefaultGridPageSize.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;

                PerformSearch(false);

                int pageNumber = 0;
                // The grid is redrawn on page 0 after the search, and the success message follows
                // it in the response.
                RefreshMatchingResultsGrid(pageNumber);

                RefreshMessagePanel(MessageType.Info, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }

            return new EmptyResult();
        }

        protected virtual bool ValidateSearchModel()
        {
            // The length check applies only when SimpleSearchMinCharacters is above zero.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                bool? advancedSearch = Model.DisplayAdvancedParams.Value;
                // With a minimum of 3: simple search with no words or with "ab" fails; advanced
                // search with no words passes, since other criteria can be used, but "ab" fails.
                // The length is measured before the trim in FillQueryParameters, so "  a" counts
                // as 3 characters and passes.
                if ((advancedSearch.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                    (!advancedSearch.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }

            return true;
        }

        protected virtual void FillQueryParameters(EventSubscriptionIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The free-text words are trimmed and sent in both simple and advanced mode.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The advanced criteria are applied when a folder is selected or advanced mode is on.
            // Text fields are trimmed and wrapped in % wildcards, so " log " becomes "%log%".
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (Model.SearchCriteria.Value.EventName.HasValue)
                {
                    queryPrms.EventName = string.Format("%{0}%", Model.SearchCriteria.Value.EventName.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                }
                // These fields are copied as they are, nulls included, and State may be replaced
                // just below by the perspective.
                queryPrms.JobType = Model.SearchCriteria.Value.JobType.Value;
                queryPrms.BeginDate = Model.SearchCriteria.Value.BeginDate.Value;
                queryPrms.EndDate = Model.SearchCriteria.Value.EndDate.Value;
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }

            // The state is set after the advanced criteria, so the perspective always overrides
            // any state the user picked. Activate and Delete list only inactive subscriptions,
            // and Deactivate lists only active ones.
            if (Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }
            else if (Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            else if (Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }

            // The sort order is sent in every mode.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            if (Model.StartIndex.HasValue)
            {
                // The Model's int indexes are cast to the long? fields of the contract.
                queryPrms.StartIdx = (long?)Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)Model.EndIndex.Value;
            }
            else
            {
                // Same DefaultGridPageSize setting as SetGridState, with the same parse failure
                // when it is missing or malformed.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The steps run in order: update the context URL, store the page, make sure the form
            // elements exist, push the page into the paginator, then render. SetGridState needs
            // the grid built by InitializeFieldsPartial, and rendering needs the paginator state
            // set first.
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetGridState();

            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Only the grid title and the grid are written here; the other title spans are
                // written by WriteGridTitleFields.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);

                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        protected virtual void InitializeFieldsPartial()
        {
            // Builds the form element tree only when it is missing, so an existing tree is reused
            // within this controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
    }
}

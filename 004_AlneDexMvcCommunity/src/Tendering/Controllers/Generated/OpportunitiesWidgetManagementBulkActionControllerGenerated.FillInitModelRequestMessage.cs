/*
 * Builds the search query for opportunities widget configurations from the model's criteria,
 * writes the search widget, grid title spans and result grid straight into the HTTP response, and
 * runs bulk actions on the selected configurations. A bulk action gathers the selected ids and
 * hands them, with a service client, to a delegate supplied by the caller. It then clears the
 * selection, searches again and redraws the grid from page zero. Missing paging values are filled
 * from the DefaultGridPageSize app setting, which must parse as an integer. Several methods write
 * to Response.Output directly, so the order of calls decides the order of the markup.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// OpportunitiesWidgetManagementBulkActionControllerGenerated class, inherits CommunityManagementControllerBase
    /// </summary>
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        /// <summary>
        /// Gives the init request a new parameter contract and fills it through
        /// FillQueryParameters, so the first search follows the same criteria rules as later
        /// searches.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitOpportunitiesWidgetManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchQueryParametersDataContract();
            string crntPerspective = Model.CurrentPerspective.ToString();
            FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Assigns a new, default-constructed StringValueWrapper to the filtering, advanced-search,
        /// quick-search and title-end spans; the grid title span keeps its text.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Applies only the Digits and Slider paging styles; any other stored value leaves the
        /// grid's current style unchanged. The page number and size are applied only when a page
        /// number is set and the grid has an active paginator.
        /// </summary>
        public virtual void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Digits)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Digits);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Slider)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Slider);
            }
            if (Model.PageNumber.Value.HasValue)
            {
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) { 
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                // Page size always comes from configuration, not from the model's index range;
                // Int32.Parse throws if the setting is missing or not numeric.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }
        /// <summary>
        /// Syncs the advanced-search flag onto the widget before rendering, so the markup reflects
        /// the current model.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // The inner nullable flag must hold a value or this throws;
            // SetCommonDefaultModelValues supplies false when the wrapper is empty.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }

        /// <summary>
        /// Title pieces are written in a fixed order (filtering-over, grid title, quick-search,
        /// advanced-search, title end), followed by the friendly search-result text.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(output);
            }
        }
        /// <summary>
        /// Fills only values that are missing and leaves existing ones alone. For example, with
        /// DefaultGridPageSize set to 20, a first request gets start 1, end 20, page 0 and advanced
        /// search off.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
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
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // The page number is tested on its inner nullable value, unlike the other fields,
            // which are tested on the wrapper.
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }
        /// <summary>
        /// Returns EmptyResult because the grid is already written to the response and messages are
        /// queued; when nothing is selected, only the warning is queued and no service call
        /// happens.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult InvokeMultipleOpportunitiesWidgetConfigService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (Model.OpportunitiesWidgetConfigsSelected.HasValue)
            {

                NodeBase<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode> selectedOpportunitiesWidgetConfigs;
                CustomList<long> ids;
                GetSelectedOpportunitiesWidgetConfigs(out ids, out selectedOpportunitiesWidgetConfigs);
                // The client is disposed when the delegate returns, so the delegate must finish
                // all use of it inside this call; if it throws, the selection is not cleared and
                // no new search runs.
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient cli = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    del(cli, ids);
                }

                Model.OpportunitiesWidgetConfigsSelected.Value.ClearChildNodes();

                // Drops the previous index window so the new search is not limited to the old page
                // range.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;

                PerformSearch(false);

                // Redraws from page zero because the selection change can alter the result count.
                RefreshMatchingResultsGrid(0);
                this.RefreshMessagePanel(MessageType.Info, successMsg);
            }
            else
            {
                this.RefreshMessagePanel(MessageType.Warning, warningMsg);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Example with a minimum of 3: in advanced mode an empty keyword passes but "ab" fails; in
        /// simple mode a keyword is required, so both a missing keyword and "ab" fail. A minimum of
        /// zero or less turns the check off.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Length is measured on the untrimmed text, whereas FillQueryParameters trims
                // before sending.
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                {
                    return false;
                }
                if (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// The keyword is sent trimmed whenever present. The other criteria are added only when a
        /// folder is selected or advanced display is on.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Title.HasValue)
                {
                    // Title, description and widget code become contains-patterns; for example "
                    // bridge " becomes "%bridge%".
                    queryPrms.Title = string.Format("%{0}%", Model.SearchCriteria.Value.Title.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                }
                if (Model.SearchCriteria.Value.WidgetCode.HasValue)
                {
                    queryPrms.WidgetCode = string.Format("%{0}%", Model.SearchCriteria.Value.WidgetCode.Value.Trim());
                }
                if (Model.SearchCriteria.Value.CompanyCode.HasValue)
                {
                    // Company, market and procedure profile values are copied unchanged, without
                    // wildcards.
                    queryPrms.CompanyCode = Model.SearchCriteria.Value.CompanyCode.Value;
                }
                if (Model.SearchCriteria.Value.MarketCode.HasValue)
                {
                    queryPrms.MarketCode = Model.SearchCriteria.Value.MarketCode.Value;
                }
                if (Model.SearchCriteria.Value.ProcedureProfileName.HasValue)
                {
                    queryPrms.ProcedureProfileName = Model.SearchCriteria.Value.ProcedureProfileName.Value;
                }
            }
            string crntPers = Model.CurrentPerspective.ToString();
            // The order parameter is copied on every call, even when no other criterion is set.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // An empty wrapper falls back to start 1 and end equal to the configured page size; a
            // wrapper holding null sends null.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value.Value : null;
            }
            else
            {
                queryPrms.StartIdx = 1L;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value.Value : null;
            }
            else
            {
                queryPrms.EndIdx = (long)Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        /// <summary>
        /// Updates the context URL and stores the page number before SetGridState runs, so the
        /// paginator receives the new page; only the grid title and the grid are rendered.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            SetGridState();

            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }

        /// <summary>
        /// Builds the form element tree only when the form field is still null, so repeated calls
        /// reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <summary>
        /// Expects the form to be built already, for example by InitializeFieldsPartial; a null
        /// form field fails here.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }
        /// <summary>
        /// Only queues the message in Messages; rendering happens elsewhere.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {

            this.Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

    }
}

/*
 * Partial controller code that runs the search behind a bulk activate, deactivate or delete screen
 * for tips and writes pieces of the page straight into the HTTP response. PerformSearch fills
 * query parameters from the model through FillQueryParameters, calls the advertising service and
 * stores the transformed result in the model. RefreshMatchingResultsGrid and SetGridState then
 * apply page number and paging style and render the title and grid. InvokeMultipleSmartyTipService
 * runs a caller-supplied service action on the selected tips, then repeats that search-and-render
 * sequence. Model defaults from SetCommonDefaultModelValues are assumed by later reads such as
 * UpdateSearchWidget.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ServiceModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionModel>
    {
        /// <summary>
        /// Reset the Grid based on the search result
        /// </summary>
        public virtual void SetGridState()
        {
            // Style 0 selects the full ExtJS paginator and 1 the basic one; any other value leaves
            // the grid's current paginator style unchanged.
            if (this.Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ExtjsFull);
            }
            else if (this.Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Basic);
            }

            // The page is applied only when a page number exists and the chosen style has produced
            // an active paginator. Callers such as RefreshMatchingResultsGrid must set PageNumber
            // before calling this.
            if (this.Model.PageNumber.Value.HasValue
                && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Page size always comes from the DefaultGridPageSize app setting. int.Parse
                // throws if that setting is missing or not a whole number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        /// <summary>
        /// Reset only the SearchWidget
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            // The widget's properties are updated before rendering, so the emitted HTML reflects
            // the current advanced-search flag.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        /// <summary>
        /// Updates the properties of the search widget
        /// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // Reading .Value.Value throws if DisplayAdvancedParams holds no boolean.
            // SetCommonDefaultModelValues sets it to false, so it should have run first.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        /// <summary>
        /// Writes in the Response only the SearchWidget
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            // Output goes directly into the response stream rather than through a view, so only
            // this widget's markup is sent back.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        /// <summary>
        /// Writes in the Response only the Grid Title Filter and Search Decriptions
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The spans are rendered in sequence, so the response carries them in exactly this
                // order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }
        /// <summary>
        /// Gets the Default settings for a common paging. This information will persist in the Application
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            // Each default is written only when the model lacks a value, so values already posted
            // by the client are kept.
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // With a page size setting of 20, a fresh model asks for rows 1 through 20, with
                // page number 0.
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.Value.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }
        /// <summary>
        /// Runs over each selected tip and invoke the specified deligate
        /// </summary>
        /// <param name="del">deligate to trigger</param>
        /// <param name="successMsg">message to report in case of success</param>
        /// <param name="warningMsg">message to report if theres no selected tip</param>
        /// <returns></returns>
        protected virtual ActionResult InvokeMultipleSmartyTipService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            // With nothing selected, only a warning message is queued and no service call or
            // search happens.
            if (this.Model.SmartyTipsSelected.HasValue)
            {
                NodeBase<SmartyTipIndexedSearchQueryResultSetModelValueNode> matchingResult;
                CustomList<long> selectedLst;
                // GetSelectedSmartyTips supplies the id list that is handed to the delegate
                // together with a service client.
                GetSelectedSmartyTips(out selectedLst, out matchingResult);

                // The client is created and disposed around the single delegate call, so the
                // delegate must not keep it.
                using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
                {
                    del(serviceClient, selectedLst);
                }

                // Selection is cleared and both indexes are nulled before the new search, so
                // FillQueryParameters passes the inner null values rather than the old range.
                this.Model.SmartyTipsSelected.Value.ClearChildNodes();
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                // The search runs before the grid is rendered, so the grid shows state after the
                // bulk action. False asks for a fresh result rather than one built on the previous
                // set.
                PerformSearch(false);
                RefreshMatchingResultsGrid(0);
                RefreshMessagePanel(MessageType.Informational, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }

            // The markup has already been written to the response, so an empty result avoids
            // rendering anything further.
            return new EmptyResult();
        }
        /// <summary>
        /// Determines if the query parameters are valid, considering the minimum number of characters
        /// of the words to search.
        /// </summary>
        /// <returns>true, if valid; false otherwise</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the check off entirely.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                bool advancedSearch = this.Model.DisplayAdvancedParams.Value.GetValueOrDefault();
                bool hasWords = this.Model.SearchCriteria.Value.AllWords2Search.HasValue;
                // Advanced search with too few characters, or simple search without enough characters
                if ((advancedSearch
                    && hasWords
                    && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    || (!advancedSearch
                    && (!hasWords || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Fills the parameters of a query
        /// </summary>
        /// <param name="queryPrms"></param>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Surrounding whitespace is trimmed before the words reach the service.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // We need to avoid "advanced" params if in "simple search" mode
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
            {
            if (this.Model.SearchCriteria.Value.Title.HasValue)
                queryPrms.Title = string.Format("%{0}%", this.Model.SearchCriteria.Value.Title.Value.Trim());
            if (this.Model.SearchCriteria.Value.TipDescription.HasValue)
                queryPrms.TipDescription = string.Format("%{0}%", this.Model.SearchCriteria.Value.TipDescription.Value.Trim());
            if (this.Model.SearchCriteria.Value.LanguageCode.HasValue)
                queryPrms.LanguageCode = string.Format("%{0}%", this.Model.SearchCriteria.Value.LanguageCode.Value.Trim());
            queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
            // The perspective overrides any state set above. Activate and Delete look only at
            // inactive tips, and Deactivate looks only at active ones.
            if (this.Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if (this.Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
            else if (this.Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

            // When the model's index wrapper holds a value, its inner nullable is passed through,
            // null included. Otherwise the start defaults to 1.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value.HasValue ? (long?)this.Model.StartIndex.Value.Value : null;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value.HasValue ? (long?)this.Model.EndIndex.Value.Value : null;
            }
            else
            {
                // Without an end index the range ends at the configured page size, matching the
                // default set in SetCommonDefaultModelValues.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        /// <summary>
        /// Refreshes the grid of matching results
        /// </summary>
        /// <param name="pageNumber">current grid page</param>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // PageNumber is set before SetGridState because SetGridState copies it into the
            // paginator.
            UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            // The form element tree is built only when it does not yet exist, so an existing tree
            // is reused.
            InitializeFieldsPartial();

            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Only the title span and the grid are written, not the whole form.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        /// <summary>
        /// Initializes the Grid content not with not null, without being recreated
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <summary>
        /// Writes the grid in the response data
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // This renders the whole form element, which must already exist, for example
                // through InitializeFieldsPartial.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        /// <summary>
        /// Refresh the message panel with a given message
        /// </summary>
        /// <param name="msgType">Type of the new message</param>
        /// <param name="msgText">Message Text</param>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // The message is only queued in the Messages collection; nothing is written to the
            // response here.
            this.Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
        }
        /// <summary>
        /// Performs the Search execution
        /// </summary>
        /// <param name="mantainPreviousValues">
        /// A flag indicating whether to search should maintain the model state (which would include any search filters)
        /// or if it should simply populate the results and keep the state of the searchWidget.
        /// </param>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it is true even when the parameters are
            // rejected and no service call is made.
            this.Model.SearchExecuted.Value = true;

            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient advertisingServiceClient = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
                AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchResponseMessage smartyTipIndexedSearchResponseMessage = null;
                AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchRequestMessage smartyTipIndexedSearchRequestMessage = new AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                smartyTipIndexedSearchRequestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryParametersDataContract();
                FillQueryParameters(smartyTipIndexedSearchRequestMessage.QueryParameters);

                // When validation fails, MatchingResult keeps its previous value.
                if (ValidateSearchParameters(smartyTipIndexedSearchRequestMessage.QueryParameters))
                {
                    smartyTipIndexedSearchResponseMessage = advertisingServiceClient.SmartyTipIndexedSearch(smartyTipIndexedSearchRequestMessage);
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract> queryResult = smartyTipIndexedSearchResponseMessage.QueryResult;

                    if (!mantainPreviousValues)
                    {
                        // Passing null gives the adapter no earlier value, while the other branch
                        // hands it the current MatchingResult along with the new query result.
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
    }
}

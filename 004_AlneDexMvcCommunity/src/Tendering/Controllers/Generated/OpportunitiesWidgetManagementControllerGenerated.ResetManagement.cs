/*
 * Resets, re-pages and re-sorts the opportunities widget management screen, all through the shared
 * Model. The two reset methods restore first-page paging defaults, rerun the standard or custom
 * search and re-render the grid area. The GoToPage methods rerun a search only when the requested
 * window reaches past the rows already loaded, then refresh the grid. ResultListOrderBy stores its
 * query-string values in fields, builds a model if none exists, applies any sort, searches and
 * refreshes the grid. InitModelInternal fills the model from a tendering service call.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Configuration;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Messages;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels.Core;
using AlneDex.ReferenceData.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {
        /// <summary>
        /// When updatePerspective is true, the perspective is also recomputed and the folder widget
        /// refreshed; otherwise only paging, order and the grid cell are reset.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    // The advanced parameters panel is hidden only when the model is stored
                    // between requests.
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // Paging returns to page 0 with a window from 1 to the configured page size; int.Parse
            // throws if DefaultGridPageSize is missing or not an integer.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The search runs after the criteria are reset, so its results use the folder's
            // default order and the first window.
            PerformSearch(false);

            // Assigned after the search, so any value PerformSearch leaves in this flag is
            // replaced with false.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            // The cell is built first so the title span exists; the label is set only for a
            // selected folder with an owner, uppercased, so "Drafts" shows as "DRAFTS".
            InitializeMainTableRowMiddleCell1Element();
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The rebuilt cell is written out, and the writer is disposed after that single write.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Unlike ResetManagement, this always recomputes the perspective and refreshes the folder
        /// widget, and it clears the custom results to an empty node before searching.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;

            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();

            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title is fixed to "CUSTOM SEARCH" whatever the folder label is.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // pageSize falls back to the configured page size when the model has no EndIndex.
            var endIdx = (long?)Model.SearchCriteria.Value.EndIdx.Value;
            var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new search runs only if nothing is loaded, or if endIdx passes both the loaded row
            // count and the page size; with 20 rows loaded, page size 20 and endIdx 40, it
            // searches again.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > pageSize))
            {
                // The criteria indexes are shifted up by one, so StartIdx 20 and EndIdx 40 become
                // StartIndex 21 and EndIndex 41, matching the StartIndex of 1 that the resets use.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;

                PerformSearch(ModelStorageEnabled);
            }

            // The grid is refreshed on the current page whether or not a new search ran.
            RefreshMatchingResultsGrid((int)Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// GET entry point that passes every argument to the virtual ResultListOrderByInternal, so
        /// subclasses can override the behaviour.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, OpportunitiesWidgetManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string description, string widgetCode, string companyCode, string companyCodeText, string marketCode, string procedureProfileName)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, title, description, widgetCode, companyCode, companyCodeText, marketCode, procedureProfileName);
        }
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, OpportunitiesWidgetManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string description, string widgetCode, string companyCode, string companyCodeText, string marketCode, string procedureProfileName)
        {
            // Each query-string value is kept in a controller field before the model is built and
            // before ProcessAdvancedSearchAjaxBoundArguments runs.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTitle = title;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxWidgetCode = widgetCode;
            _advancedSearchAjaxCompanyCode = companyCode;
            _advancedSearchAjaxCompanyCodeText = companyCodeText;
            _advancedSearchAjaxMarketCode = marketCode;
            _advancedSearchAjaxProcedureProfileName = procedureProfileName;
            _currentPerspective = perspective;

            // A model is built here only when models are not stored and none exists for this
            // request.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, null, null, null);
                // The page name uses the screen label for ScreenCode, with "Opportunities Widget
                // Management Page" passed as the default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunities Widget Management Page"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort clears both window indexes and sets the order from the sort string;
            // a blank sort keeps the current order and window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = default(int?);
                Model.EndIndex.Value = default(int?);
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<OpportunitiesWidgetIndexedSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();

            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Same window test as ResultListGoToPageInternal, but against the custom query results
            // and rerunning the custom search.
            var endIdx = (long?)Model.SearchCriteria.Value.EndIdx.Value;
            var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > pageSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;

                PerformCustomSearch();
            }

            RefreshCustomSearchGrid((int)Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// GET entry point that delegates to CustomQueryResultGridOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left as it is.
            if (!AvoidCallingInitTransaction)
            {
                InitOpportunitiesWidgetManagementModelResponseMessage serviceResponse = null;
                using (var instance = new TenderingServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage can add to it before it is sent.
                    InitOpportunitiesWidgetManagementModelRequestMessage serviceRequest = new InitOpportunitiesWidgetManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(serviceRequest);
                    serviceResponse = instance.InitOpportunitiesWidgetManagementModel(serviceRequest);
                }
                // The service client is disposed before the response is copied into the model, and
                // the page name is then set as in ResultListOrderByInternal.
                FillModel(serviceResponse);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunities Widget Management Page"));
            }
        }
    }
}

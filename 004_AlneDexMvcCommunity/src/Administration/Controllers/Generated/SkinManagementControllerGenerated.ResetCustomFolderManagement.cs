/*
 * Supports the skin management administration screen: it resets the custom folder view, pages and
 * sorts two grids (the matching results list and the custom query result), and fills the model
 * from the administration service. Both paging handlers read the same SearchCriteria start and end
 * indices and write the same Model.StartIndex and Model.EndIndex, so the two grids share one
 * paging window. Paging re-runs a search only when the requested rows lie past what is already
 * loaded; otherwise it just redraws the grid at Model.PageNumber. The internal handlers shown
 * return an empty result and change the page through their Refresh calls.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.UserManagement;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Language;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using RefLang = Fenlalio.ReferenceData.Services.Contracts.Language;
using RefCommon = Fenlalio.ReferenceData.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        /// <summary>
        /// Call a function that resets, in the simplest manner possible, the rendered page on the front end.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Int32.Parse throws if the DefaultGridPageSize setting is missing or not a number;
            // with a setting of 20 the reset window is rows 1 to 20.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Empties any rows left from the previous query before PerformCustomSearch runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            // Set after the search rather than before it, so the flag reads false once the reset
            // completes even though PerformCustomSearch has run.
            Model.SearchExecuted.Value = false;
            // Fields are initialized, then the grid (page 0), folder widget and title are
            // refreshed, and WriteFieldsPartial runs last, after every model change in this
            // method.
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();

        }

        /// <summary>
        /// Decides whether the requested page can be drawn from the loaded matching results or
        /// needs a new search, then redraws the results grid at the stored page number.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? lastIdx = (this.Model.SearchCriteria.Value.EndIdx.Value);
            // Uses the model's current end index as the page size when it has one, and otherwise
            // falls back to the configured default.
            Int32 pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Example: with EndIdx 40, 20 loaded rows and a page size of 20, both comparisons hold
            // and the search re-runs; with EndIdx 15 the loaded rows suffice. A null lastIdx makes
            // the lifted comparisons false, so a non-null result is then reused.
            if (this.Model.MatchingResult.Value == null || (lastIdx > this.Model.MatchingResult.Value.ChildNodesCount && lastIdx > pageSize))
            {
                // Each criteria index is raised by one when copied into the model, so StartIdx 20
                // and EndIdx 40 become 21 and 41.
                this.Model.StartIndex.Value = (Int32)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (Int32)lastIdx.Value + 1;
                // Unlike the sort handler, which passes false, this search follows
                // ModelStorageEnabled.
                PerformSearch(ModelStorageEnabled);
            }
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// GET entry point that passes every query-string value unchanged to the overridable
        /// internal handler.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(
            String columnId,
            String sort,
            SkinManagementPerspectiveEnum? perspective,
            String allWords2Search,
            Int32? pageNumber,
            Int64? startIdx,
            Int64? endIdx,
            Int32? currentPagingStyle,
            Boolean? displayAdvancedParams,
            SkinSearchOrderParamDataContract? orderParam,
            Boolean? searchExecuted,
            String code,
            String name,
            String description,
            BaseStateDataContract? state,
            Int64? companyId,
            String companyIdText,
            Int64? marketId,
            String marketIdText,
            String portalName)
        {
            return ResultListOrderByInternal(
                columnId,
                sort,
                perspective,
                allWords2Search,
                pageNumber,
                startIdx,
                endIdx,
                currentPagingStyle,
                displayAdvancedParams,
                orderParam,
                searchExecuted,
                code,
                name,
                description,
                state,
                companyId,
                companyIdText,
                marketId,
                marketIdText,
                portalName);
        }

        /// <summary>
        /// Re-sorts the matching results: it binds the request values, builds a model when none is
        /// stored, applies the sort order, searches and redraws the grid.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(
            String columnId,
            String sort,
            SkinManagementPerspectiveEnum? perspective,
            String allWords2Search,
            Int32? pageNumber,
            Int64? startIdx,
            Int64? endIdx,
            Int32? currentPagingStyle,
            Boolean? displayAdvancedParams,
            SkinSearchOrderParamDataContract? orderParam,
            Boolean? searchExecuted,
            String code,
            String name,
            String description,
            BaseStateDataContract? state,
            Int64? companyId,
            String companyIdText,
            Int64? marketId,
            String marketIdText,
            String portalName)
        {
            #region AdvancedSearchAjax Set BoundVariables

            // These fields carry the request values into ProcessAdvancedSearchAjaxBoundArguments,
            // so they must be assigned before that call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCode = code;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxCompanyId = companyId;
            _advancedSearchAjaxCompanyIdText = companyIdText;
            _advancedSearchAjaxMarketId = marketId;
            _advancedSearchAjaxMarketIdText = marketIdText;
            _advancedSearchAjaxPortalName = portalName;

            _currentPerspective = perspective;
            // A model is built here only when model storage is off and none exists yet, and the
            // page name is set on that new model.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                InitializeModel(false);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Skins Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort clears the index window and replaces the order parameter with the
            // one GetSortOrder derives from the sort string; a blank sort keeps both.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<SkinSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);

            this.InitializeFieldsPartial();
            // Falls back to page 0 when no page number is stored.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value ?? 0);
            #endregion
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Same decision as the result list paging, but it checks the custom query result and
        /// writes into the same Model.StartIndex and Model.EndIndex.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? lastIdx = (this.Model.SearchCriteria.Value.EndIdx.Value);
            Int32 pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (this.Model.CustomQueryResult.Value == null || (lastIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && lastIdx > pageSize))
            {
                // Same paging rule as ResultListGoToPageInternal, applied to the custom query
                // result: it reruns PerformCustomSearch and refreshes the custom query grid.
                this.Model.StartIndex.Value = (Int32)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (Int32)lastIdx.Value + 1;
                PerformCustomSearch();
            }
            // Redraws the custom query grid at the stored page number whether or not a new search
            // ran.
            this.RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// GET entry point for the custom query grid; only the column and sort values are passed
        /// on.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(
            String columnId,
            String sort)
        {
            return CustomQueryResultGridOrderByInternal(
                columnId,
                sort);
        }

        /// <summary>
        /// Loads the initial model from the administration service unless
        /// AvoidCallingInitTransaction is set, in which case the model and page name are left as
        /// they are.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitSkinManagementModelResponseMessage initSkinManagementModelResponse = null;
                // The client is disposed as soon as the call returns, and FillModel then works
                // only on the response.
                using (var c = new AdministrationServiceClient())
                {
                    // The request is built from the current user context and then extended by
                    // FillInitModelRequestMessage before it is sent.
                    var msg = new InitSkinManagementModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(msg);
                    initSkinManagementModelResponse = c.InitSkinManagementModel(msg);
                }
                FillModel(initSkinManagementModelResponse);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Skins Management"));
            }
        }
    }
}

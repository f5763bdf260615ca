/*
 * Resets the custom folder search, pages and re-sorts the matching-results list and the custom
 * query grid, and loads the initial model from the video tutorial service. Paging reads the
 * requested range from the search criteria. It queries again only when that range is not already
 * loaded, then redraws the grid for the model's page number. Sorting first puts the incoming
 * query-string values into the _advancedSearchAjax fields, then processes them and searches again.
 * Model initialization sends a request built from the current user context and fills the model
 * from the service response.
 */
#pragma warning disable 109
#pragma warning disable 1591

using System;

#region Custom support
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Videotutorial;

using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Videotutorial;
#endregion

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementControllerGenerated: AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
    {
        /// <summary>
        /// Sets the custom search back to its first page with an empty result tree, runs the custom
        /// search and redraws the grid, folder widget and title. The grid title is set after
        /// CleanUpTitleFields and before WriteFieldsPartial. SearchExecuted is set to false only
        /// after PerformCustomSearch has run.
        /// </summary>
        private void ResetCustomFolderManagement() {
            this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Int32.Parse throws if the DefaultGridPageSize app setting is missing or not an
            // integer. The same setting is the fallback page end in both paging methods.
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(this.FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

		/// <summary>
		/// Pages the matching-results list, querying again only when the requested end lies outside
		/// what is already loaded.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal() {
            long? endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's current page end, falling back to the configured page size when no
            // end is stored.
            int endIndex = (this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // Comparisons with a null endIdx are false, so with results already loaded a null end
            // never triggers a new search. Example: with 20 rows loaded, EndIndex 20 and endIdx
            // 40, both tests pass and a new search runs.
            if (this.Model.MatchingResult.Value == null || (endIdx > this.Model.MatchingResult.Value.ChildNodesCount && endIdx > endIndex)) {
                // Both indices are the criteria values plus one. For example, StartIdx 20 and
                // endIdx 39 become StartIndex 21 and EndIndex 40.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch((this as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase).ModelStorageEnabled);
            }
            // Runs whether or not a new search ran, so a page already in memory is drawn without a
            // service call.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }




        /// <summary>
        /// Takes GET requests and passes every argument to the virtual internal method, which a
        /// derived controller can override.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string message, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, string language)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, pageId, message, state, language);
        }

        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string message, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, string language) {
            // Stores the query-string values in fields before
            // ProcessAdvancedSearchAjaxBoundArguments runs further down, after the model exists.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPageId = pageId;
            _advancedSearchAjaxMessage = message;
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxLanguage = language;
            _currentPerspective = perspective;
            // Builds a new model only when model storage is off and no model is loaded yet. A
            // stored model is kept as it is.
            if (!((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase)this).ModelStorageEnabled && this.Model == null) {
                if (!this._currentPerspective.HasValue) {
                    this._currentPerspective = perspective;
                }
                InitializeModel(false);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Video Tutorial Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            if (!String.IsNullOrWhiteSpace(sort)) {
                // No paging cause sorting is done from the first 
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                // The sort string is converted into the search order parameter. An empty or
                // whitespace sort keeps the current order and paging.
                this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract>(sort);
            }
            // Always passes false here, unlike the paging method, which passes the controller's
            // ModelStorageEnabled flag.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number draws page 0.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }



        /// <summary>
        /// Pages the custom query grid against CustomQueryResult and runs PerformCustomSearch
        /// instead of PerformSearch.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal() {
            long? endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            int endIndex = (this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // Same rule as the result list paging: fetch again only when the requested end goes
            // past both the loaded rows and the current page end, or when nothing is loaded yet.
            // The check and the refresh use the custom query result and its grid.
            if (this.Model.CustomQueryResult.Value == null || (endIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && endIdx > endIndex)) {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx + 1;
                PerformCustomSearch();
            }
            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }




        /// <summary>
        /// Takes GET requests and forwards only the column id and sort string to the internal
        /// method.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing here runs: no service call, no
            // model fill and no page name.
            if (!AvoidCallingInitTransaction)
            {
                InitVideoTutorialManagementModelResponseMessage _res;
                // The client is disposed at the end of the using block. Only the response is used
                // afterwards, when the model is filled.
                using (AlneDex.Services.Community.Contracts.Videotutorial.VideotutorialServiceClient _client = new AlneDex.Services.Community.Contracts.Videotutorial.VideotutorialServiceClient())
                {
                    var req = new InitVideoTutorialManagementModelRequestMessage(this.CurrentUserContext);
                    // Lets FillInitModelRequestMessage add its values to the request before it is
                    // sent.
                    FillInitModelRequestMessage(req);
                    _res = _client.InitVideoTutorialManagementModel(req);
                }
                FillModel(_res);
                // Sets the page title from the screen label, with "Video Tutorial Management" as
                // the sentence key, after the model has been filled from the response.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Video Tutorial Management"));
            }
        }
    }
}

/*
 * Drives the ad zone management screen's result grids: resetting paging and sort state, serving
 * page and sort requests, and loading the initial model from the advertising service. The methods
 * share the paging window in Model (PageNumber, StartIndex, EndIndex) and the criteria in
 * Model.SearchCriteria. The first page's window size comes from the "DefaultGridPageSize" app
 * setting, and int.Parse throws if that setting is missing or not a number. Each handler sets the
 * window and criteria first, then runs PerformSearch or PerformCustomSearch, and only then redraws
 * its grid, so the grid always shows the freshly fetched rows.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Web;
    using System.Web.Mvc;
    using System.Configuration;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using static System.String;
    using static System.Double;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.Common.Patterns;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Models.Generated;

    public abstract partial class AdZoneManagementControllerGenerated: CommunityManagementControllerBase<AdZoneManagementModel>
    {
#region Methods

        /// <summary>
        /// Returns the standard grid to its first page with the folder's default sort and writes
        /// out the middle cell again. When updatePerspective is true, it also recomputes the
        /// perspective and refreshes the folder widget. The window becomes rows 1 through the page
        /// size; a setting of 20 gives StartIndex 1 and EndIndex 20 with PageNumber 0.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    // The advanced-parameters flag is cleared only when the model is kept in
                    // storage.
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch();
            // This is cleared only after PerformSearch returns, so any value the search sets here
            // is overwritten.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            
            InitializeMainTableRowMiddleCell1Element();
            
            // The grid title is replaced only for a selected folder that has an owner, and only
            // when the title span exists. The label is upper-cased, so "Large Banners" becomes
            // "LARGE BANNERS".
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue  && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            
            // The using block disposes the writer once the cell has been written.
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                WriteCell(htmlWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Does the same reset for a custom query folder. It empties CustomQueryResult before
        /// PerformCustomSearch, always redraws the custom grid from page 0 and sets the fixed title
        /// "CUSTOM SEARCH" after the old title fields are cleaned up.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        /// Fetches rows again only when nothing is loaded, or when the requested end index is past
        /// both the loaded row count and the current window end. Otherwise it just redraws the
        /// requested page from the rows already loaded. Example: EndIndex 20 with 20 rows loaded
        /// and a request for EndIdx 40 gives StartIndex StartIdx+1, EndIndex 41 and a new search. A
        /// request for EndIdx 15 only redraws.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var newEndIndex = Model.SearchCriteria.Value.EndIdx.Value;
            var redefinedEndIndex = Model.EndIndex.HasValue ?
                Model.EndIndex.Value.Value :
                int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If newEndIndex is null, both lifted comparisons are false, so an existing result is
            // never refetched.
            if (Model.MatchingResult.Value == null || 
                (newEndIndex > Model.MatchingResult.Value.ChildNodesCount &&
                newEndIndex > redefinedEndIndex))
            {
                // The +1 moves the criteria index onto the one-based scale that StartIndex uses; a
                // reset puts StartIndex at 1 for page 0.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = newEndIndex.HasValue ? (int)newEndIndex + 1 : redefinedEndIndex;

                PerformSearch(ModelStorageEnabled);
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// GET endpoint that passes its query arguments unchanged to the overridable internal
        /// handler.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, AdZoneManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdZoneSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, int? minimumWidth, int? maximumWidth, int? minimumHeight, int? maximumHeight, string allowedTypes)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, minimumWidth, maximumWidth, minimumHeight, maximumHeight, allowedTypes);
        }

        /// <summary>
        /// Every argument is stashed in a field before the model is touched, so
        /// ProcessAdvancedSearchAjaxBoundArguments can copy them into the model once it exists.
        /// After that, the handler re-searches and redraws the matching-results grid.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, AdZoneManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdZoneSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, int? minimumWidth, int? maximumWidth, int? minimumHeight, int? maximumHeight, string allowedTypes)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxMinimumWidth = minimumWidth;
            _advancedSearchAjaxMaximumWidth = maximumWidth;
            _advancedSearchAjaxMinimumHeight = minimumHeight;
            _advancedSearchAjaxMaximumHeight = maximumHeight;
            _advancedSearchAjaxAllowedTypes = allowedTypes;
            _currentPerspective = perspective;

            // Without model storage there may be no model on this request, so a fresh one is built
            // before the bound arguments are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel();                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Zone Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();
            
            // A non-blank sort string replaces the order parameter and nulls the window. A blank
            // sort string keeps the current order and window.
            if (!IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AdZoneSearchOrderParamDataContract>(sort);
            }

            PerformSearch();
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Applies the same fetch-or-redraw rule as the standard grid, but to CustomQueryResult and
        /// the custom search.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var newEndIndex = Model.SearchCriteria.Value.EndIdx.Value;
            var redefinedEndIndex = Model.EndIndex.HasValue ?
                Model.EndIndex.Value.Value :
                int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (Model.CustomQueryResult.Value == null ||
                (newEndIndex > Model.CustomQueryResult.Value.ChildNodesCount &&
                newEndIndex > redefinedEndIndex))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = newEndIndex.HasValue ? (int)newEndIndex + 1 : redefinedEndIndex;

                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// GET endpoint that hands the column and sort string to the internal custom-grid ordering
        /// handler.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set. Otherwise it builds a request with
        /// the current user context and lets FillInitModelRequestMessage add to it. The service
        /// call is made inside a using block, so the client is disposed before FillModel reads the
        /// response. The page name is then set from the screen label, with "Zone Management" passed
        /// alongside the screen code.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitAdZoneManagementModelResponseMessage response = null;
                using (var serviceClient = new AdvertisingServiceClient())
                {
                    var request = new InitAdZoneManagementModelRequestMessage(CurrentUserContext);

                    FillInitModelRequestMessage(request);

                    response = serviceClient.InitAdZoneManagementModel(request);
                }

                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Zone Management"));
            }
        }
#endregion
    }
}

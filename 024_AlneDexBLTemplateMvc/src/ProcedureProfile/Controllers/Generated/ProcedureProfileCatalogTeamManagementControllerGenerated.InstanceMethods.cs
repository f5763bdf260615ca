/*
 * Resets, pages, sorts and initializes the Team Management search screen, working on the shared
 * Model and its paging fields. Reset methods clear paging back to the first page, run a search and
 * re-render parts of the page. The go-to-page methods re-query only when the requested end index
 * is past the rows already loaded; otherwise they redraw the grid from those rows. The order-by
 * action copies its query-string arguments into controller fields, builds a model if none exists,
 * applies the sort and searches again. Model initialization calls the procedure profile service
 * and fills the model from its response.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelAdapters;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Controller generated class for screen Procedure Profile Catalog Team Management
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        #region Instance Methods

        /// <summary>
        /// Returns the standard search grid to its first page; when updatePerspective is true it
        /// also re-reads the perspective for the current folder and refreshes the folder widget.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // Only with model storage enabled is the advanced-parameters panel collapsed;
                // otherwise that flag is left as it is.
                if (ModelStorageEnabled)
                    Model.DisplayAdvancedParams.Value = false;

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            // The sort order is reset to the folder's default before searching, so a reset drops
            // any column sort the user chose.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // EndIndex holds the page size, read from the DefaultGridPageSize app setting;
            // int.Parse throws if the setting is missing or not numeric.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Cleared after the search so the reset results are not flagged as a user-run search.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
                RefreshFolderWidget(FolderFolderName);

            InitializeMainTableRowMiddleCell1Element();

            // The grid title becomes the upper-cased folder label only when a folder with an owner
            // is selected and the title element exists; otherwise the title is left untouched.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());

            // The middle cell is rebuilt and then written out whole, so the new grid and title
            // reach the response together.
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                WriteCell(htmlTextWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Resets the custom-query view: it clears earlier custom results, searches again from the
        /// first page and fixes the title to "CUSTOM SEARCH".
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // An empty node replaces the old result tree so no rows from an earlier custom query
            // remain before PerformCustomSearch runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // This title element is dereferenced without a null check, unlike in ResetManagement.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            WriteFieldsPartial();
        }

        /// <summary>
        /// Serves a page change on the standard grid and re-queries only when the requested page is
        /// not already loaded.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;

            // The page size is Model.EndIndex when set, otherwise the configured default.
            int numItemsPage = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Example: page size 20 with 20 rows loaded and a requested endIdx of 40 gives 40 > 20
            // and 40 > 20, so a new search runs; a requested endIdx of 20 would not exceed the
            // loaded count and the grid is redrawn from memory.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > numItemsPage))
            {
                // The criteria indices are shifted by one: StartIdx 20 and EndIdx 40 become
                // StartIndex 21 and EndIndex 41.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                PerformSearch(this.ModelStorageEnabled);
            }

            // Runs on both paths, so the grid is redrawn even when no new search was made.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// GET entry point for column sorting; every argument is passed unchanged to the
        /// overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort, ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective, string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, BaseStateDataContract? state, ProcedureOriginSideDataContract? originSide, bool? teamDefault)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, catalogName, catalogVersion, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, state, originSide, teamDefault);
        }

        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective, string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, BaseStateDataContract? state, ProcedureOriginSideDataContract? originSide, bool? teamDefault)
        {
            // These fields carry the request's search arguments to
            // ProcessAdvancedSearchAjaxBoundArguments below, so they must be set before that call.
            _advancedSearchAjaxCatalogName = catalogName;
            _advancedSearchAjaxCatalogVersion = catalogVersion;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxOriginSide = originSide;
            _advancedSearchAjaxTeamDefault = teamDefault;

            _currentPerspective = perspective;

            // A fresh model is built only when model storage is off and no model exists yet, and
            // the page name is set because it is not part of the bound arguments.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                     
                InitializeModel(false, null, null, null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

            // Runs after the model exists, so the bound arguments apply to it and not to a null
            // model.
            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort value clears both paging indices and replaces the order parameter;
            // a blank one keeps the current order.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ProcedureTeamIndexedSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            // Falls back to page 0 when no page number was supplied.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Custom-grid version of ResultListGoToPageInternal: same index test and shift, but it
        /// runs PerformCustomSearch and redraws the custom grid.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;

            // Uses the same page size fallback as the standard grid, so both grids share one
            // limit.
            int numItemsPage = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // This checks CustomQueryResult, so paging the custom grid decides whether to search
            // again from the custom result set.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > numItemsPage))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// GET entry point for sorting the custom query grid; only the column and sort direction
        /// are passed on.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Calls the init service unless AvoidCallingInitTransaction is set, in which case the
        /// model is left unfilled here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogTeamManagementModelResponseMessage response = null;

                using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogTeamManagementModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogTeamManagementModelRequestMessage(CurrentUserContext);

                    // The request is created with the current user context and completed by
                    // FillInitModelRequestMessage before the call.
                    FillInitModelRequestMessage(request);

                    response = client.InitProcedureProfileCatalogTeamManagementModel(request);
                }

                // Runs after the using block has disposed the client; only the response object is
                // used from here on.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }
        }

        #endregion
    }
}

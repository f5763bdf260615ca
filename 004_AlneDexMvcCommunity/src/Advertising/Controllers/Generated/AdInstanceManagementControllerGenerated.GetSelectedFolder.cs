/*
 * Drives the ad instance management screen: it looks up folders, resets the main and custom-search
 * grids, pages and sorts results, and loads the initial model from the advertising service. Each
 * action works on the shared Model, setting paging indexes and sort order first, then running
 * PerformSearch or PerformCustomSearch, then refreshing the grid that shows the results. The reset
 * methods use the default grid page size from the DefaultGridPageSize app setting, and int.Parse
 * throws if that setting is missing or not numeric. Sort and page actions return an EmptyResult,
 * so their output comes from the grid refresh calls.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;


	using Fenlalio.CommonLibrary.MvcBase.Common.Models;	
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Render;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
	using Newtonsoft.Json;
	using System.Configuration;
	using System.Web.UI;
	using AlneDex.Mvc.Community.Advertising.Models;
	using AlneDex.Services.Community.Contracts.Advertising;
	
	/// <summary>
	/// Generated Controller for AdInstance View
	/// </summary>
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{
		#region properties

		/// <summary>
		/// Finds the extra folder whose Name value and FolderCode both match, and returns its
		/// FolderModel. It returns null when there are no extra folders or none match.
		/// SingleOrDefault throws if two folders match.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode){
			FolderModel result = null;

			// Checks the child count before the lookup, so SingleOrDefault only runs on a
			// non-empty collection.
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				var extraFolders = Model.ExtraFolders.Value;
				FolderModelValueNode selectedFolder = extraFolders.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);

				if (selectedFolder != null)
				{
					result = selectedFolder.Value;
				}
			}

			return result;
		}

		#endregion properties
		
		#region Methods

		/// <summary>
		/// Sends the main grid back to its first page with the folder's default sort order. When
		/// updatePerspective is true, it also recomputes the perspective and refreshes the folder
		/// widget.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
            if (updatePerspective)
            {
                // Advanced parameters are hidden only when the model is kept in storage, because
                // otherwise the flag is not carried across requests.
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Page 0 with indexes 1 to the page size, for example 1..20 when DefaultGridPageSize
            // is 20, is the first page.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            PerformSearch(false);

            // Cleared after the search so that a reset is not counted as a search the user ran.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            InitializeMainTableRowMiddleCell1Element();

            // The grid title is set to the upper-cased folder label only for a selected folder
            // that has an owner, and only once the title span exists after initialization.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // Renders the rebuilt middle cell into the response writer, which is disposed when the
            // block ends.
            using (var hw = CreateHtmlTextWriter())
            {
                WriteCell(hw, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Like ResetManagement, but for a custom query folder. It empties the custom results, runs
        /// the custom search, redraws the grid at page 0 and gives it a fixed title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The old rows are dropped before PerformCustomSearch so that the new search does not
            // start from stale results.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);

            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            WriteFieldsPartial();
        }

        #region ResultListGoToPage Action

        /// <summary>
        /// Fetches a new batch from the server only when the requested end index goes past both the
        /// rows already loaded and the current end index, or when nothing is loaded yet. Otherwise
        /// it just redraws the requested page.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? currentEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int actualEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Example: with EndIdx 40, 20 loaded rows and an EndIndex of 20, both comparisons are
            // true, so a new search runs. If EndIdx is null, the lifted comparisons are false.
            if (Model.MatchingResult.Value == null || (currentEndIdx > Model.MatchingResult.Value.ChildNodesCount && currentEndIdx > actualEndIndex))
            {
                // Shifts the criteria indexes by one, for example 20 to 21 and 40 to 41.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)currentEndIdx.Value + 1;

                PerformSearch(ModelStorageEnabled);
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        #endregion ResultListGoToPage Action

        #region ResultListOrderBy Action
        /// <summary>
        /// GET entry point that passes every bound argument on to the virtual implementation, so
        /// subclasses can override the behavior.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string content, string targetURL, string ownerCompany, BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, campaignId, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, content, targetURL, ownerCompany, state);
        }

        /// <summary>
        /// Stores the request's search arguments in the advanced-search fields, rebuilds the model
        /// if needed, applies the new sort, runs the search again and redraws the result grid.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string content, string targetURL, string ownerCompany, BaseStateDataContract? state)
        {
            // These assignments have to happen before ProcessAdvancedSearchAjaxBoundArguments
            // runs, so the values are in place for that call.
            _advancedSearchAjaxCampaignId = campaignId;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxContent = content;
            _advancedSearchAjaxTargetURL = targetURL;
            _advancedSearchAjaxOwnerCompany = ownerCompany;
            _advancedSearchAjaxState = state;

            _currentPerspective = perspective;

            // Without model storage, the model is not kept between requests. In that case it is
            // rebuilt here and given the screen's page name.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Instance Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A blank sort keeps the current order. A new sort clears the start and end indexes,
            // so the search is not limited to the old window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AdInstanceByCampaignIndexedSearchOrderParamDataContract>(sort);
            }
						
            PerformSearch(false);

            InitializeFieldsPartial();
            // Falls back to page 0 when no page number was bound.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }
        #endregion ResultListOrderBy Action

        #region CustomQueryResultGridGoToPage Action

        /// <summary>
        /// Paging for the custom query grid. It runs PerformCustomSearch and redraws with
        /// RefreshCustomSearchGrid.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? currentEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int actualEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // This repeats the ResultList paging check on CustomQueryResult, with the main
            // search's indexes.
            if (Model.CustomQueryResult.Value == null || (currentEndIdx > Model.CustomQueryResult.Value.ChildNodesCount && currentEndIdx > actualEndIndex))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)currentEndIdx.Value + 1;

                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        #endregion CustomQueryResultGridGoToPage Action

        #region CustomQueryResultGridOrderBy Action
        /// <summary>
        /// GET entry point for sorting the custom query grid. It forwards to the internal
        /// implementation.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return  CustomQueryResultGridOrderByInternal(columnId, sort);
        }

		#endregion CustomQueryResultGridOrderBy Action

		/// <summary>
		/// Fetches the initial model data from the advertising service, unless
		/// AvoidCallingInitTransaction is set, in which case the model is left untouched.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{	
				InitAdInstanceManagementModelResponseMessage initResult = null;					
				
				using (AdvertisingServiceClient client = new AdvertisingServiceClient())
				{
					// The request carries the current user context, and
					// FillInitModelRequestMessage can add to it before it is sent.
					InitAdInstanceManagementModelRequestMessage req = new InitAdInstanceManagementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					initResult = client.InitAdInstanceManagementModel(req);
				
				}
				// The model is filled after the using block, so the service client is disposed
				// before the response is applied.
				FillModel(initResult);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Instance Management"));
			}
		}

        #endregion Methods
    }
}

using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.NewWeb.MVC;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.NewWeb.MVC;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using System.Configuration;

using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    /// <summary>
    /// Generated controller for the ProcedureDocumentsCatalogManagement screen.
    /// Always inherit from this controller to make use of automatic updates to the generator.
    /// Do not make changes to this file as they will be overwritten when performing generator updates!
    /// </summary>
        public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
    {
		private void ResetManagement(bool updatePerspective)
		{
			// Only a full reset switches the perspective and hides the advanced parameters; a
			// partial reset keeps the current view and only resets ordering and paging.
			if (updatePerspective)
			{
				if (ModelStorageEnabled)
				{
					Model.DisplayAdvancedParams.Value = false;
				}

				// ensure we are on the proper perspective
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}

			// Paging starts again at page 0 with a one-based window of rows 1 to the configured
			// page size, e.g. 1 to 25 when DefaultGridPageSize is 25.
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			PerformSearch(false);

			// reset [SearchExecuted] settings
			Model.SearchExecuted.Value = false;

			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}

			InitializeMainTableRowMiddleCell1Element();

			// The title is upper-cased from the folder label only for folders with an owner, and
			// only when the title element has been built.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}

			using (var sw = CreateHtmlTextWriter())
			{
				WriteCell(sw, _tblMainTableTrRowMiddleTdCell1);
			}
		}

		private void ResetCustomFolderManagement()
		{
			// ensure we are on the proper perspective
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

			Model.PageNumber.Value = 0;
			Model.StartIndex.Value =  1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// Old custom results are discarded before PerformCustomSearch so rows from the
			// previous query are never shown.
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

			PerformCustomSearch();

			// reset [SearchExecuted] settings
			Model.SearchExecuted.Value = false;

			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);

			CleanUpTitleFields();

			// Unlike ResetManagement, this does not check for null, so the title element must
			// already exist here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}

        		/// <summary>
		/// Streamlined method to facilitate the navigation for the ResultListGoToPage method.
		/// </summary>
		/// <returns>An http response with an empty result or a view requested upon success, or an exception message upon error.</returns>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			var resultSetEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Falls back to the DefaultGridPageSize app setting when no end index is stored;
			// int.Parse throws if that setting is absent or not an integer.
			int currentPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// A new result set is fetched only when there is no result yet, or when the requested
			// end index lies beyond both the rows already loaded and the page size; otherwise the
			// page is served from rows already held in the model.
			if (Model.MatchingResult.Value == null || ((resultSetEndIdx > Model.MatchingResult.Value.ChildNodesCount) && (resultSetEndIdx > currentPageSize)))
			{
				// Get the next ResultSet
				Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value + 1);
				// The new window starts one past the previous start index and ends one past the
				// requested end index, e.g. StartIdx 20 and EndIdx 40 give StartIndex 21 and
				// EndIndex 41. The casts from long to int overflow silently on very large indexes.
				Model.EndIndex.Value = (int)resultSetEndIdx + 1;

				PerformSearch(ModelStorageEnabled);
			}
			
			// PageNumber.Value.Value throws if no page number has been stored, unlike the ordering
			// path, which falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		/// <summary>
		/// Order results. Called when ordering by fields of the grid.
		/// </summary>
		/// <returns>An http response with an empty result or a view requested upon success, or an exception message upon error.</returns>
		/// <param name="columnId">The column identifier.</param>
		/// <param name="sort">The sort.</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, ProcedureDocumentsCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, int? catalogVersion, string createDateFrom, string createDateTo)
        {
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, catalogVersion, createDateFrom, createDateTo);
        }

		/// <summary>
		/// Order results. Called when ordering
		/// </summary>
		/// <param name="columnId">The column identifier.</param>
		/// <param name="sort">The sort.</param>
		/// <returns>A standard result.</returns>
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ProcedureDocumentsCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, int? catalogVersion, string createDateFrom, string createDateTo)
		{
			// The request arguments are kept in fields so that
			// ProcessAdvancedSearchAjaxBoundArguments can copy them onto the model after it
			// exists.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxCatalogVersion = catalogVersion;

			DateTime dateIn;
			// A missing or unparsable date clears the bound value instead of keeping the previous
			// request's date.
			if (DateTime.TryParse(createDateFrom, out dateIn))
			{
				_advancedSearchAjaxCreateDateFrom = dateIn;
			}
			else
			{
				_advancedSearchAjaxCreateDateFrom = null;
			}

			if (DateTime.TryParse(createDateTo, out dateIn))
			{
				_advancedSearchAjaxCreateDateTo = dateIn;
			}
			else
			{
				_advancedSearchAjaxCreateDateTo = null;
			}

			_currentPerspective = perspective;

			// Without model storage the model does not survive between requests, so it is rebuilt
			// here from the bound arguments before they are applied.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				// Force the model
				InitializeModel(false);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
			}

			// Must run after the model is available and before PerformSearch, so the search uses
			// this request's arguments.
			ProcessAdvancedSearchAjaxBoundArguments();

			if (!string.IsNullOrWhiteSpace(sort))
			{
				// A new sort discards the paging window, so the search runs with null start and
				// end indexes.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract>(sort);
			}

			// Must come before InitializeFieldsPartial so the fields re-render with the criteria
			// the search used.
			PerformSearch(false);

			// Re-Render the custom query fields with the search parameters
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);

			return new EmptyResult();
		}

		

		/// <summary>
		/// Streamlined method to facilitate the navigation for the CustomQueryResultGridGoToPage method.
		/// </summary>
		/// <returns>An http response with an empty result or a view requested upon success, or an exception message upon error.</returns>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			var resultSetEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
			int currentPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// Uses the same test as ResultListGoToPageInternal, applied to the custom query result
			// and RefreshCustomSearchGrid.
			if (Model.CustomQueryResult.Value == null || ((resultSetEndIdx > Model.CustomQueryResult.Value.ChildNodesCount) && (resultSetEndIdx > currentPageSize)))
			{
				// Get the next ResultSet
				Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value + 1);
				Model.EndIndex.Value = (int)resultSetEndIdx + 1;

				PerformCustomSearch();
			}

			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}	
		/// <summary>
		/// Order results for the custom query result grid. Called when ordering by fields of the grid.
		/// </summary>
		/// <returns>An http response with an empty result or a view requested upon success, or an exception message upon error.</returns>
		/// <param name="columnId">The column identifier.</param>
		/// <param name="sort">The sort.</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

        /// <summary>
        /// Initializes the model internal function.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the init call is skipped, the model is neither filled from the service nor
            // given a page name here.
            if (!AvoidCallingInitTransaction)
            {
	            InitProcedureDocumentsCatalogManagementModelResponseMessage response = null;
            
	            // The client is disposed before FillModel, so FillModel must only use the response
	            // that was returned.
	            using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
	            {
		            var request = new InitProcedureDocumentsCatalogManagementModelRequestMessage(CurrentUserContext);
		            FillInitModelRequestMessage(request);

		            response = serviceClient.InitProcedureDocumentsCatalogManagementModel(request);
	            }
            
	            FillModel(response);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
			}
        }
    }
}

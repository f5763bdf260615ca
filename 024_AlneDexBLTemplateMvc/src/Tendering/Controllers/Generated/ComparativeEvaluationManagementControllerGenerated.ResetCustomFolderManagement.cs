/*
 * Handles paging, sorting and resetting for two search grids on a comparative evaluation screen:
 * the matching results grid and the custom query grid, and it fills the screen model from a
 * tendering service call. The actions all work on shared model state (StartIndex, EndIndex,
 * PageNumber, SearchCriteria and the cached result trees). They adjust that paging window, rerun a
 * search only when needed, and refresh the matching grid. Each action returns an empty result
 * rather than a view. The sort action copies its query arguments into controller fields first, so
 * that ProcessAdvancedSearchAjaxBoundArguments can apply them to the model before the search runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeManager;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcBase.BaseServiceMessages.ScreenLabelMessages;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcLib.TabViewer;
    using AlneDex.BLTemplate.Mvc.Common.Resources;
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcBase.Validators;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Common.Interfaces;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeViewer;
    using Fenlalio.CommonLibrary.SOA.Context.Enums;
    using Fenlalio.ReferenceData.Client.Models;
    using Fenlalio.ReferenceData.Client.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcBase.SearchForm;
    using AlneDex.Archive.Client.Models;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    
	///<summary>
	///This is the base Controller for the ComparativeEvaluationManagementController
	///</summary>
	public  abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
	{
        /// <summary>
        /// Returns the custom folder to its first page with an empty result tree, then searches
        /// again and rewrites the screen fields under the custom search title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The page size comes from the DefaultGridPageSize app setting. Int32.Parse throws if
            // that setting is missing or is not a whole number.
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The cached tree is cleared before PerformCustomSearch, so no rows from an earlier
            // query are left in it.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            // This is set after the search has run, so the reset does not count as a search the
            // user ran.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        /// Refetches from the service only when the cached rows cannot cover the requested end
        /// index. For example, with a page size of 20, 40 cached rows and endIdx 60, both checks
        /// pass and a search runs with StartIndex = StartIdx + 1 and EndIndex = 61. With endIdx 30,
        /// no search runs and the grid pages through the cached rows.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
			long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// An EndIndex already on the model takes precedence over the configured default page
			// size.
			int gridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// If endIdx is null, both comparisons are false, so a search runs only when there are
			// no cached results.
			if(Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > gridPageSize))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIdx + 1;
				// The ModelStorageEnabled flag is passed through to PerformSearch, whereas the
				// sort action always passes false.
				PerformSearch(ModelStorageEnabled);
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, ComparativeEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ComparativeEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
		{
			  return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, name, createDateFrom, createDateTo);
		}
		
		/// <summary>
		/// The raw arguments are stored in the _advancedSearchAjax fields, and
		/// ProcessAdvancedSearchAjaxBoundArguments reads them after the model is known to exist.
		/// </summary>
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ComparativeEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ComparativeEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
		{
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_advancedSearchAjaxName = name;
			DateTime dt;
			// A date that is missing or cannot be parsed becomes null instead of raising an error.
			// Parsing uses DateTime.TryParse with the current culture.
			if (DateTime.TryParse(createDateFrom, out dt))
			{
				_advancedSearchAjaxCreateDateFrom = dt;
			}
			else
			{
				_advancedSearchAjaxCreateDateFrom = null;
			}
			if (DateTime.TryParse(createDateTo, out dt))
			{
				_advancedSearchAjaxCreateDateTo = dt;
			}
			else
			{
				_advancedSearchAjaxCreateDateTo = null;
			}
			  _currentPerspective = perspective;
				// When the model is not restored from storage and none exists yet, a new one is
				// built without the init service call and given its page name.
				if (!ModelStorageEnabled && Model == null)
				{
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					InitializeModel(false, null);
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
				}
			  ProcessAdvancedSearchAjaxBoundArguments();
			  // A non-empty sort clears the stored paging window and sets the order parameter from
			  // the sort text. An empty sort leaves both unchanged.
			  if (!String.IsNullOrWhiteSpace(sort)){
					Model.StartIndex.Value = default(int?);
					Model.EndIndex.Value = default(int?);
					Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ComparativeEvaluationIndexedSearchOrderParamDataContract>(sort);
			  }
				PerformSearch(false);
			  InitializeFieldsPartial();
			  // A missing page number defaults to page 0.
			  RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
       return new EmptyResult();
		}
		/// <summary>
		/// Mirrors ResultListGoToPageInternal for the custom query grid. A custom search runs only
		/// when the cached tree is null, or when endIdx exceeds both its row count and the page
		/// size.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
			long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			int gridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if(Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > gridPageSize))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIdx + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			  return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as it
        /// is.
        /// </summary>
        protected override void InitModelInternal()
        {
			if (!AvoidCallingInitTransaction)
			{
            InitComparativeEvaluationManagementModelResponseMessage response = null;
				// The using block disposes the service client once the call returns, before the
				// response is copied into the model.
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					InitComparativeEvaluationManagementModelRequestMessage request = new InitComparativeEvaluationManagementModelRequestMessage(CurrentUserContext);
					// Lets the request be extended before it is sent to
					// InitComparativeEvaluationManagementModel.
					FillInitModelRequestMessage(request);
					response = client.InitComparativeEvaluationManagementModel(request);
				}
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
			}
        }
    }
}

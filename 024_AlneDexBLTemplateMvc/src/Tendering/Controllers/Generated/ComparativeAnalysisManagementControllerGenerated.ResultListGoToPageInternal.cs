/*
 * Serves the comparative analysis management screen's result grids: go-to-page handling for the
 * matching-results and custom-query grids, column sorting for the matching results, and initial
 * model loading from the tendering service. The go-to-page methods compare the requested end index
 * with how many rows are loaded and the page size, search again when the condition allows, and
 * then redraw the grid. Sorting copies the query-string arguments into the _advancedSearchAjax
 * fields, makes sure a model exists, searches and redraws. Each action returns an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisManagementControllerGenerated: BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
    {
		/// <summary>
        /// Action executed when user changes the value of "Go to page" textbox
        /// </summary>		
        protected virtual ActionResult ResultListGoToPageInternal()
        {
			long? endIndex = Model.SearchCriteria.Value.EndIdx.Value;
			// Page size is Model.EndIndex when it has a value; otherwise the DefaultGridPageSize
			// app setting, which must parse as an integer or Int32.Parse throws.
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// Without a loaded result the search always runs; otherwise the search is skipped only
			// when the end index is past both the loaded row count and the page size. With
			// endIndex 40, 25 rows and page size 20 the search is skipped and the grid is only
			// redrawn; with endIndex 20 it runs.
			if (Model.MatchingResult.Value == null || !(endIndex > Model.MatchingResult.Value.ChildNodesCount && endIndex > pageSize))
			{
				// The zero-based criteria indexes become one-based model indexes, so StartIdx 0
				// and EndIdx 19 give 1 and 20.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIndex.Value + 1;
				PerformSearch(ModelStorageEnabled);
			}
			// PageNumber must hold a value here, because .Value on an empty nullable throws.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
		
        /// <summary>
        /// GET entry point for sorting the matching-results grid; the work happens in the
        /// overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, ComparativeAnalysisManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ComparativeAnalysisIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo, string pPI)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, docUniqueIdentifier, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, name, createDateFrom, createDateTo, pPI);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ComparativeAnalysisManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ComparativeAnalysisIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo, string pPI)
        {
            _advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier; 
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
            DateTime  createDateFromAsDateTime;
            // A date string that is missing or fails DateTime.TryParse leaves the matching date
            // filter null instead of raising an error.
            if (DateTime.TryParse(createDateFrom, out createDateFromAsDateTime))
            {
               _advancedSearchAjaxCreateDateFrom  = createDateFromAsDateTime;
            }
            else
            {
               _advancedSearchAjaxCreateDateFrom  = null;
            } 
            DateTime  createDateToAsDateTime;
            if (DateTime.TryParse(createDateTo, out createDateToAsDateTime))
            {
               _advancedSearchAjaxCreateDateTo  = createDateToAsDateTime;
            }
            else
            {
               _advancedSearchAjaxCreateDateTo  = null;
            } 
            _advancedSearchAjaxPPI = pPI;
			
			_currentPerspective = perspective;
            // A model is built here only when model storage is off and none exists yet; the screen
            // label is then set on it.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
               Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
			
            // A non-blank sort clears both indexes and replaces the order parameter with one
            // parsed from the sort string, so the sorted search is not limited to the old index
            // range.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ComparativeAnalysisIndexedSearchOrderParamDataContract>(sort);
            }
            
            // Searches with model storage off, then refreshes fields and redraws; a missing page
            // number becomes page 0.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
		
		/// <summary>
        /// Action executed when user changes the value of "Go to page" textbox
        /// </summary>		
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
			long? endIndex = Model.SearchCriteria.Value.EndIdx.Value;
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// Same rule as the matching-results grid, checked against the custom query result's
			// row count, and PerformCustomSearch runs instead.
			if (Model.CustomQueryResult.Value == null || !(endIndex > Model.CustomQueryResult.Value.ChildNodesCount && endIndex > pageSize)) {		
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIndex.Value + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
		
        /// <summary>
        /// GET entry point for sorting the custom query grid; only the column and sort strings are
        /// forwarded.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
		
		//This method is used to initialize model (Used for page onload)
        protected override void InitModelInternal()
        {			
				// When AvoidCallingInitTransaction is set, no service call is made and the model
				// is left unchanged.
				if (!AvoidCallingInitTransaction)
				{
					InitComparativeAnalysisManagementModelResponseMessage response = null;
					// The client is disposed at the end of the using block, so the response is
					// kept in a local and FillModel runs after the block.
					using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
					{
						InitComparativeAnalysisManagementModelRequestMessage request = new InitComparativeAnalysisManagementModelRequestMessage(CurrentUserContext);
						// The request is created with the current user context and then handed to
						// FillInitModelRequestMessage to be filled in before it is sent.
						FillInitModelRequestMessage(request);
						response = client.InitComparativeAnalysisManagementModel(request);
					}
					FillModel(response);
					Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
				}
        }
    }
}

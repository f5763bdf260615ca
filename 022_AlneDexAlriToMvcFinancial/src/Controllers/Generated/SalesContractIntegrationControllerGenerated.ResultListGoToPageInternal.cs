/*
 * Handles paging and sorting of the sales contract integration result grids, and loads the initial
 * model through a financial service call. The go-to-page actions compare the requested end index
 * with the rows already loaded and re-run the search, with the start and end indices moved up by
 * one, only when the loaded rows fall short. Sorting first stores every query argument in
 * controller fields and builds a model when none is stored. It then applies those fields through
 * ProcessAdvancedSearchAjaxBoundArguments, clears paging when a sort is given, searches and
 * refreshes the grid.
 */
using System;
using System.Collections.Generic;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.AlriTo.Mvc.Financial.Models.Generated;
using System.Web.Mvc;
using AlneDex.AlriTo.Services.Contracts.Financial;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Configuration;
using System.Resources;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    /// <summary>
    /// Generated MVC Controller for SalesContractIntegration entity
    /// </summary>
	public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
    {
        #region Action methods

		protected virtual ActionResult ResultListGoToPageInternal()
        {
            // Keeps a missing end index as null. With a null endIdx the lifted comparisons below
            // are false, so only a missing result set can start a new search.
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value == null ? null : (long?)Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's end index as the page size when present. Otherwise it reads the
            // DefaultGridPageSize app setting, which int.Parse rejects with an exception if the
            // setting is absent or not an integer.
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Searches again only when no results are held, or when the end index exceeds both the
            // loaded count and the page size. For example, endIdx 40 with 20 loaded rows and page
            // size 20 searches, while endIdx 20 does not.
            if (Model.MatchingResult.Value == null
                || (endIdx > Model.MatchingResult.Value.ChildNodesCount
                && endIdx > pageSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }
            // Reads the page number with .Value.Value, so it must already be set. The order-by
            // path uses GetValueOrDefault(0) instead.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }		

		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, SalesContractIntegrationPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, state, createdFrom, createdTo);
        }

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, SalesContractIntegrationPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
        {
             // These fields must be set before ProcessAdvancedSearchAjaxBoundArguments runs
             // further down, which reads them into the model.
             _advancedSearchAjaxAllWords2Search = allWords2Search;
             _advancedSearchAjaxPageNumber = pageNumber;
             _advancedSearchAjaxStartIdx = startIdx;
             _advancedSearchAjaxEndIdx = endIdx;
             _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
             _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
             _advancedSearchAjaxOrderParam = orderParam;
             _advancedSearchAjaxSearchExecuted = searchExecuted;
             _advancedSearchAjaxReference = reference;
             _advancedSearchAjaxState = state;
             DateTime parsedcreatedFrom = DateTime.MinValue;
             // TryParse uses the current culture. A null, empty or unparsable date leaves the
             // filter null instead of raising an error.
             if (DateTime.TryParse(createdFrom, out parsedcreatedFrom))
             {
                 _advancedSearchAjaxCreatedFrom = parsedcreatedFrom;
             }
             else
             {
                 _advancedSearchAjaxCreatedFrom = null;
             }
             DateTime parsedcreatedTo = DateTime.MinValue;
             if (DateTime.TryParse(createdTo, out parsedcreatedTo))
             {
                 _advancedSearchAjaxCreatedTo = parsedcreatedTo;
             }
             else
             {
                 _advancedSearchAjaxCreatedTo = null;
             }

			_currentPerspective = perspective;
			// A model is built here only when model storage is off and none exists, so the field
			// writes below have a model to target.
			if(!ModelStorageEnabled && Model == null)
			{
			    if(!_currentPerspective.HasValue)
			    {
			        _currentPerspective = perspective;
			    }
			    InitializeModel(false, null, null, null);
			    Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();


            // A new sort clears the stored start and end indices and replaces the order parameter.
            // An empty or blank sort keeps the current order and window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SalesContractIntegrationSearchOrderParamDataContract>(sort);
            }

            // Passes false rather than ModelStorageEnabled, which the go-to-page path uses.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value == null ? null : (long?)Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Same reload test as the matching-result grid, applied to the custom query result and
            // its own search and refresh calls.
            if (Model.CustomQueryResult.Value == null
                || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount
                && endIdx > pageSize))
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

		#endregion Action methods

		#region Init Model protected method



		protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left as it is.
            if(!AvoidCallingInitTransaction)
            {
            	InitSalesContractIntegrationModelResponseMessage response;
            	// The client is disposed when the using block ends, so only the response is used
            	// after it.
            	using(FinancialServiceClient client = new FinancialServiceClient())
				{
					var request = new InitSalesContractIntegrationModelRequestMessage(this.CurrentUserContext);
            		FillInitModelRequestMessage(request);	
					response = client.InitSalesContractIntegrationModel(request);
				}
                // FillModel runs before the page name is set, so the name written on the next line
                // is the one kept.
                FillModel(response);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
            }
        }





		#endregion
    }
}

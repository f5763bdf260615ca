/*
 * Implements paging, sorting and model setup for the connect-users management screen on top of
 * CommunityManagementControllerBase. The go-to-page methods rerun a search only when the requested
 * range is not covered by rows already held in the model, then redraw their grid. The order-by
 * action copies its query-string arguments into fields, builds a model if none is stored,
 * optionally applies a new sort, then searches and redraws. Model initialisation fills the model
 * from a CompaniesServiceClient response.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc.Controls;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{	
	public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
	{
		#region Controller ControllerActions Implementation
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			var lastIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Page size falls back to 10 when the model holds no end index.
			var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value: 10;
			
			// Refetches when nothing is loaded yet, or when the requested end lies past both the
			// loaded child count and the page size; e.g. EndIdx 30 with 20 loaded rows and page
			// size 10 reruns the search with StartIndex = StartIdx + 1 and EndIndex 31, while
			// EndIdx 15 with 20 rows only redraws.
			if(Model.MatchingResult.Value == null || (lastIdx > Model.MatchingResult.Value.ChildNodesCount && lastIdx > pageSize))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)lastIdx + 1;
					
				PerformSearch(this.ModelStorageEnabled);
			}
			
			// PageNumber must hold a value here, since reading Value on an empty nullable throws
			// InvalidOperationException.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}		
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, ConnectUsersManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.GetCompanyNameByResourcesOrderParamDataContract? orderParam, bool? searchExecuted, string name)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name);
		}
		
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ConnectUsersManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.GetCompanyNameByResourcesOrderParamDataContract? orderParam, bool? searchExecuted, string name)
		{
			// The raw arguments are kept in fields before ProcessAdvancedSearchAjaxBoundArguments
			// runs below.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_currentPerspective = perspective;
			// Without model storage a missing model is built here, so the later steps have a model
			// to work on.
			if(!this.ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management"));
			
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			if (!String.IsNullOrWhiteSpace(sort))
			{
				// A new sort clears the stored range indices and replaces the order parameter
				// parsed from the sort string.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Companies.GetCompanyNameByResourcesOrderParamDataContract>(sort);
				
			}
			// Unlike the go-to-page path, this always searches, passing false rather than
			// ModelStorageEnabled.
			PerformSearch(false);
			InitializeFieldsPartial();
			// A missing page number falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}
		
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			var lastIdx = Model.SearchCriteria.Value.EndIdx.Value;
			var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value: 10;
			
			// Same refetch rule as the result list paging above, applied to CustomQueryResult.
			if(Model.CustomQueryResult.Value == null || (lastIdx > Model.CustomQueryResult.Value.ChildNodesCount && lastIdx > pageSize))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)lastIdx + 1;
					
				// Uses the custom search and grid instead of the result-list ones.
				PerformCustomSearch();
			}
			
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		/// <summary>
		/// Only the column and sort are forwarded; this ordering takes no search arguments.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{ 
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
		#endregion Controller ControllerActions Implementation
		#region Model Management
		protected override void InitModelInternal()
		{
			// When the flag is set, nothing happens here: no service call, no FillModel and no
			// page name.
			if(!AvoidCallingInitTransaction)
			{
				InitConnectUsersManagementModelResponseMessage response = null;
				// The client is disposed by the using block before the response is applied to the
				// model.
				using(CompaniesServiceClient client = new CompaniesServiceClient())
				{
					InitConnectUsersManagementModelRequestMessage request = new InitConnectUsersManagementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = client.InitConnectUsersManagementModel(request);
				}
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management"));
				
			}
		}
		#endregion Model Management
	}
}

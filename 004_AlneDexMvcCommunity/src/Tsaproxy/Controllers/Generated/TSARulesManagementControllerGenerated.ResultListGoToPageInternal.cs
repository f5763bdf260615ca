/*
 * Handles paging, sorting and initial model loading for the time stamping rules screen's two
 * grids: the matching result list and the custom query result grid. The go-to-page handlers reuse
 * rows already fetched and run a fresh search only when the requested end index lies beyond both
 * the fetched child node count and the current end index. The order-by handler copies the posted
 * search arguments into controller fields, builds a model when storage is off and none exists,
 * applies any sort, then searches and redraws the grid. Model initialization fills the model from
 * a service call.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Exceptions;

using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
	{
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? eIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Without a stored end index, the DefaultGridPageSize app setting is used; int.Parse
			// throws if that setting is missing or not numeric.
			int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Example: eIdx 60, 40 nodes fetched and endIndex 50 gives 60 > 40 and 60 > 50, so a
			// new search runs. If eIdx is null both comparisons are false, so only a null result
			// forces a search.
			if (Model.MatchingResult.Value == null || (eIdx > Model.MatchingResult.Value.ChildNodesCount && eIdx > endIndex))
			{
				// The stored indices are set one higher than the criteria's StartIdx and EndIdx;
				// the casts throw if either criteria value is null.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)eIdx + 1;
				PerformSearch(ModelStorageEnabled);
			}
			// Page number must be set here, since .Value on an empty nullable throws; the order-by
			// path defaults to 0 instead.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListOrderBy(string columnId, string sort, TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, provider, eventUniqueId);
		}
		
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
		{
			// These fields carry the posted arguments to ProcessAdvancedSearchAjaxBoundArguments
			// below, so they must be assigned before that call.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxProvider = provider;
			_advancedSearchAjaxEventUniqueId = eventUniqueId;
			_currentPerspective = perspective;
			// Only when model storage is disabled and no model exists is a fresh model built and
			// its page name set.
			if (ModelStorageEnabled == false && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				base.InitializeModel(false);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
			}

			ProcessAdvancedSearchAjaxBoundArguments();
			// A nonblank sort clears the start and end indices so the search begins from the first
			// rows again, and replaces the order parameter.
			if (string.IsNullOrWhiteSpace(sort) == false)
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = (TSARuleIndexedSearchOrderParamDataContract)GetSortOrder<TSARuleIndexedSearchOrderParamDataContract>(sort);
			}
			
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

			return new EmptyResult();
		}
		
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			long? eIdx = Model.SearchCriteria.Value.EndIdx.Value;
			int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Same rule as the result list paging, checked against the custom query result and
			// refilled by PerformCustomSearch.
			if (Model.CustomQueryResult.Value == null || (eIdx > Model.CustomQueryResult.Value.ChildNodesCount && eIdx > endIndex))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)eIdx + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
		
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service is not called and neither the
			// model data nor the page name is filled here.
			if (AvoidCallingInitTransaction == false)
			{
				InitTSARulesManagementModelResponseMessage initModelResponse = null;
				// The using block disposes the client once the init call returns, before FillModel
				// reads the response.
				using (TsaproxyServiceClient soaClient = new TsaproxyServiceClient())
				{
					InitTSARulesManagementModelRequestMessage initModelRequest = new InitTSARulesManagementModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(initModelRequest);
					initModelResponse = soaClient.InitTSARulesManagementModel(initModelRequest);
				}

				FillModel(initModelResponse);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
			}
		}
	}
}

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Resources;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using System.Web;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// TSAProviderManagementController generated code
	/// </summary>
	public abstract partial class TSAProviderManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel>
	{
		#region "Searching"

		#region "Search results paging"

		#region "Controller actions delegators"

		#region "ResultListGoToPage" Action (PerformPagingActionDelegator)

		/// <summary>
		/// Called relative URL action : TSAProviderManagementController_ResultListGoToPage
		/// </summary>
		/// <returns>Ajax result</returns>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			// The re-query condition: a missing result set always re-queries, otherwise only when
			// the requested end index lies past both the rows already loaded and the last end
			// index used (or the configured DefaultGridPageSize when none was stored), so paging
			// inside loaded rows stays client-side.
			long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Int32.Parse throws when DefaultGridPageSize is absent or not numeric, so that
			// setting must exist whenever EndIndex has no value.
			int origionalEndIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : (Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
			if (
				Model.MatchingResult.Value == null 
				|| (endIdx > Model.MatchingResult.Value.ChildNodesCount
				&& endIdx > origionalEndIdx)
				)
			{
				// Search criteria indexes are shifted by one when copied into the model; for
				// example StartIdx 20 and EndIdx 39 become StartIndex 21 and EndIndex 40.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				// The int cast truncates silently if the long end index exceeds Int32 range.
				Model.EndIndex.Value = (int)endIdx + 1;
				//Repeat query at service for starting idx
				PerformSearch(ModelStorageEnabled);
			}

			//Refresh results grid
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			
			//Empty response
			return new EmptyResult();
		}

		#endregion

		#region "ResultListOrderBy" Action (PerformSearchActionDelegator)

		/// <summary>
		/// Called relative URL action : TSAProviderManagementController_ResultListOrderBy
		/// </summary>
		/// <returns>Ajax result</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(
				string columnId,
				string sort,
				AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum? perspective
			,	string allWords2Search
			,	int? pageNumber
			,	long? startIdx
			,	long? endIdx
			,	int? currentPagingStyle
			,	bool? displayAdvancedParams
			,	AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract? orderParam
			,	bool? searchExecuted
			,	string providerName
			,	string serverURL
			,	AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract? timeStampMode
			)
		{
			return ResultListOrderByInternal(
					columnId,
					sort,
					perspective
				,	allWords2Search
				,	pageNumber
				,	startIdx
				,	endIdx
				,	currentPagingStyle
				,	displayAdvancedParams
				,	orderParam
				,	searchExecuted
				,	providerName
				,	serverURL
				,	timeStampMode
				);
		}

		/// <summary>
		/// Order matters: arguments are stored first, the model is built if needed, bound arguments
		/// are applied, then sorting resets paging before the search runs.
		/// </summary>
		protected virtual ActionResult ResultListOrderByInternal(
				string columnId,
				string sort,
				AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum? perspective
			,	string allWords2Search
			,	int? pageNumber
			,	long? startIdx
			,	long? endIdx
			,	int? currentPagingStyle
			,	bool? displayAdvancedParams
			,	AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract? orderParam
			,	bool? searchExecuted
			,	string providerName
			,	string serverURL
			,	AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract? timeStampMode
			)
		{
			//Pick up the arguments
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxProviderName = providerName;
			_advancedSearchAjaxServerURL = serverURL;
			_advancedSearchAjaxTimeStampMode = timeStampMode;
			_currentPerspective = perspective;
			
			//Init the model, this is optional in case of model storing, because the perspective was sent as a parameter
			if (!ModelStorageEnabled && Model == null)
			{
				// This only reassigns the same parameter value, so a null perspective stays null
				// here.
				if (!_currentPerspective.HasValue)
				{
					//Restore persepctive if not provided
					_currentPerspective = perspective;
				}
				
				// Without model storage there is no model to restore on an Ajax call, so it is
				// rebuilt from the request arguments.
				InitializeModel();
				
				//Custom screen page name
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Providers"));
			}
			
			// Copies the stored Ajax arguments into the model; it needs a non-null Model, which
			// the block above guarantees only when storage is off.
			ProcessAdvancedSearchAjaxBoundArguments();
			
			//For this two cases ordering will happen on query
			if (!string.IsNullOrWhiteSpace(sort))
			{
				//Reset paging to start page
				Model.StartIndex.Value = null;
				// Clearing both indexes makes the next search start from the first page under the
				// new order.
				Model.EndIndex.Value = null;
				
				//Manually set the sort order
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<TSAProviderIndexedSearchOrderParamDataContract>(sort);
			}
			
			//Perform search
				//With no processing of storage because its manual
			PerformSearch(false);
			// Runs after the search so the fields reflect the new results.
			InitializeFieldsPartial();
			
			//Refresh results grid
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			
			//Empty response
			return new EmptyResult();
		}

		#endregion

		#region "CustomQueryResultGridGoToPage" Action (PerformPagingActionDelegator)

		/// <summary>
		/// Called relative URL action : TSAProviderManagementController_CustomQueryResultGridGoToPage
		/// </summary>
		/// <returns>Ajax result</returns>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			// Same re-query rule and one-based shift as the result list paging above, applied to the
			// custom query result and its grid; keep both in step when changing either.
			long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Throws when DefaultGridPageSize is missing or not numeric and no EndIndex is stored.
			int origionalEndIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : (Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
			if (
				Model.CustomQueryResult.Value == null 
				|| (endIdx > Model.CustomQueryResult.Value.ChildNodesCount
				&& endIdx > origionalEndIdx)
				)
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIdx + 1;
				//Repeat query at service for starting idx
				PerformCustomSearch();
			}

			//Refresh custom query results grid
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			
			//Empty response
			return new EmptyResult();
		}

		#endregion

		#region "CustomQueryResultGridOrderBy" Action (PerformSearchActionDelegator)

		/// <summary>
		/// Called relative URL action : TSAProviderManagementController_CustomQueryResultGridOrderBy
		/// </summary>
		/// <returns>Ajax result</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(
				string columnId,
				string sort
			)
		{
			return CustomQueryResultGridOrderByInternal(
					columnId,
					sort
				);
		}

		#endregion

		#endregion

		#endregion

		#endregion

		#region "Model initialization"

		protected override void InitModelInternal()
		{
			// When this flag is set no service call happens and the model and page name are left
			// untouched.
			if (!AvoidCallingInitTransaction)
			{
				InitTSAProviderManagementModelResponseMessage initModelEventArgs = null;
				// The using block closes the WCF client once the response is received; FillModel
				// runs after disposal on the returned message.
				using (TsaproxyServiceClient client = new TsaproxyServiceClient())
				{
					// The current user context travels with the request so the service can scope
					// the initial data.
					InitTSAProviderManagementModelRequestMessage requestMessage = new InitTSAProviderManagementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(requestMessage);
					initModelEventArgs = client.InitTSAProviderManagementModel(requestMessage);
				}
				
				// A fault from the service call propagates before this line, so the model is only
				// filled from a received response.
				FillModel(initModelEventArgs);
				
				//Custom screen page name
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Providers"));
			}
		}

		#endregion
	}
}

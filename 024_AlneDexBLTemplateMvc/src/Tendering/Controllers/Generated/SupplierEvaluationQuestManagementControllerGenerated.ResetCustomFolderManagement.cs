/*
 * Drives the supplier evaluation quest management screen's custom-folder reset, the paging and
 * sorting of its matching-results and custom-query grids, and the loading of its starting model
 * from the tendering service. The paging methods compare the end index requested in the search
 * criteria with the rows already held, and search again only when more rows are needed, before
 * redrawing the grid. Sorting copies its query-string arguments into controller fields, builds a
 * model when none is stored, and searches again. Each action works on the shared Model, updates
 * the page through grid and widget refresh calls, and returns an empty result.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Community;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase< 
		AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel
	>
{
	/// <summary>
	/// Do not modify this method.
	/// </summary>
	private void ResetCustomFolderManagement()
	{
		Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

		// Paging restarts at the first page, with the window running from 1 to the configured
		// DefaultGridPageSize; int.Parse throws if that app setting is absent or not a number.
		Model.PageNumber.Value = 0;
		Model.StartIndex.Value = 1;
		Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

		// An empty result node is installed before the custom search runs, so the search starts
		// from no rows.
		Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

		PerformCustomSearch();

		// The flag is cleared after the search has run, so the reset leaves the screen marked as
		// not searched.
		Model.SearchExecuted.Value = false;

		InitializeFieldsPartial();
		
		// The custom grid is redrawn at page 0 to match the page number set above.
		RefreshCustomSearchGrid(0);

		RefreshFolderWidget(FolderFolderName);
		CleanUpTitleFields();

		// The grid title is set after the title fields are cleaned up and before the fields are
		// written out.
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
		WriteFieldsPartial();
	}

	protected virtual ActionResult ResultListGoToPageInternal()
	{
		// The requested end index comes from the search criteria, not from the model's own
		// EndIndex.
		long? searchedPageEndIdx = (((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx).Value;
		// When the model has no end index, the configured page size stands in for it.
		int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

		// A search runs when no results are held, or when the requested end exceeds both the rows
		// held and the current end index. For example, a requested end of 40 with 25 rows held and
		// an end index of 20 triggers a search. A null requested end makes both comparisons false,
		// so nothing is fetched while results exist.
		if (Model.MatchingResult.Value == null 
				|| (searchedPageEndIdx > Model.MatchingResult.Value.ChildNodesCount 
				&& searchedPageEndIdx > endIndex))
		{
			// Each criteria index is shifted up by one, so StartIdx 20 and EndIdx 39 become 21 and
			// 40.
			Model.StartIndex.Value = (int)((((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx).Value.Value + 1);
            Model.EndIndex.Value = (int)searchedPageEndIdx.Value + 1;

			PerformSearch(ModelStorageEnabled);
		}
		// The grid is always redrawn, from the fetched rows or from the rows already held.
		RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

		return new EmptyResult();
	}

	/// <summary>
	/// Do not modify this method. Meant for internal use and for developers to invoke controller's methods when its necessary.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult ResultListOrderBy(string columnId, string sort, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
	{
		return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, reference, description, createDateFrom, createDateTo);
	}
	
	/// <summary>
	/// Do not modify this method. Meant for internal use and for developers to invoke controller's methods when its necessary.
	/// </summary>
	protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
	{
		// The bound arguments are kept in fields that ProcessAdvancedSearchAjaxBoundArguments
		// reads further down.
		_advancedSearchAjaxAllWords2Search = allWords2Search;
		_advancedSearchAjaxPageNumber = pageNumber;
		_advancedSearchAjaxStartIdx = startIdx;
		_advancedSearchAjaxEndIdx = endIdx;
		_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
		_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		_advancedSearchAjaxOrderParam = orderParam;
		_advancedSearchAjaxSearchExecuted = searchExecuted;
		_advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
		_advancedSearchAjaxReference = reference;
		_advancedSearchAjaxDescription = description;

		// A date string that DateTime.TryParse rejects, including null or empty input, leaves the
		// bound date null instead of failing the request.
		DateTime createDateFromValue; 
		if (DateTime.TryParse(createDateFrom, out createDateFromValue))
			_advancedSearchAjaxCreateDateFrom = createDateFromValue;
		else
			_advancedSearchAjaxCreateDateFrom = null;
		DateTime createDateToValue; 
		if (DateTime.TryParse(createDateTo, out createDateToValue))
			_advancedSearchAjaxCreateDateTo = createDateToValue;
		else
			_advancedSearchAjaxCreateDateTo = null;


		// Do not modify this portion. This allows perspective tabs to navigate between them using AJAX. 
		// It is only advisable to change it in case you need to do extra operations before or after call to Reset(), or passing
		// a direct value to Reset() parameter "advancedSearchDisplayed" is needed.
		_currentPerspective = perspective;
		// With model storage off and no model yet, a fresh model is built so the search below has
		// criteria to work on.
		if (!ModelStorageEnabled && Model == null)
		{
			if (!_currentPerspective.HasValue)
				_currentPerspective = perspective;

			InitializeModel(false, null, null, null);
			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quests Management"));
		}

		ProcessAdvancedSearchAjaxBoundArguments();

		// A nonblank sort clears the paging window, so the search below is not limited to the old
		// range.
		if (!String.IsNullOrWhiteSpace(sort))
		{
			Model.StartIndex.Value = null;
			Model.EndIndex.Value = null;

			((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract>(sort);
		}
		
		// The search runs with false, whatever ModelStorageEnabled holds, and a missing page
		// number falls back to page 0 for the redraw.
		PerformSearch(false);
		InitializeFieldsPartial();
		RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

		return new EmptyResult();
	}

	protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
	{
		// Paging for the custom-query grid follows the same rule as the matching-results grid, but
		// it checks CustomQueryResult and reruns the custom search.
		long? searchedPageEndIdx = (((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx).Value;
		int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

		if (Model.CustomQueryResult.Value == null 
				|| (searchedPageEndIdx > Model.CustomQueryResult.Value.ChildNodesCount 
				&& searchedPageEndIdx > endIndex))
		{
			Model.StartIndex.Value = (int)((((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx).Value.Value + 1);
            Model.EndIndex.Value = (int)searchedPageEndIdx.Value + 1;

			PerformCustomSearch();
		}
		RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

		return new EmptyResult();
	}

	/// <summary>
	/// Do not modify this method. Meant for internal use and for developers to invoke controller's methods when its necessary.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
	{
		return CustomQueryResultGridOrderByInternal(columnId, sort);
	}

	/// <summary>
	/// Do not modify this method. Meant for internal use and for developers to invoke controller's methods when its necessary.
	/// </summary>
	protected override void InitModelInternal()
	{
		// When AvoidCallingInitTransaction is set, no service call is made and the model is left
		// as it stands.
		if (!AvoidCallingInitTransaction)
		{
			AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementModelResponseMessage initOperationResponse = null;
			// The client is disposed as soon as the call returns; only the response is carried out
			// of the using block to FillModel.
			using (var initSupplierEvaluationQuestManagementModelClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) 
			{
				var initOperationRequest = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementModelRequestMessage(CurrentUserContext);
				// FillInitModelRequestMessage is called after the request is built with the user
				// context and before it is sent.
				FillInitModelRequestMessage(initOperationRequest);
				initOperationResponse = initSupplierEvaluationQuestManagementModelClient.InitSupplierEvaluationQuestManagementModel(initOperationRequest);
			}
			FillModel(initOperationResponse);
			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quests Management"));
		}
	}
  }
}

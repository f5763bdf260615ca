/*
 * Handles paging, sorting and model setup for the event subscription bulk action screen's result
 * grid. ResultListGoToPageInternal searches again only when the requested range goes past what is
 * loaded, then redraws the grid at the model's page number. ResultListOrderBy passes its GET
 * arguments to an overridable internal method. That method stores them in fields, builds a model
 * if none exists and storage is off, applies the grid selection and any new sort, searches and
 * redraws. InitModelInternal fills the model from one events service call unless
 * AvoidCallingInitTransaction is set.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
	{
		/// <summary>
		/// User overridable method.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			Int64? effEndIdx = Model.SearchCriteria.Value.EndIdx.Value;

			// Page size comes from Model.EndIndex when set, else from the DefaultGridPageSize app
			// setting; int.Parse throws if that setting is missing or not numeric.
			int controllerPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Search again when nothing is loaded, or when the requested end passes both the
			// loaded child count and the page size. Example: 20 loaded, page size 10, end 30
			// searches again; end 15 reuses the loaded rows. A null end makes both comparisons
			// false.
			if (Model.MatchingResult.Value == null || (effEndIdx > Model.MatchingResult.Value.ChildNodesCount && effEndIdx > controllerPageSize))
			{
				// Both criteria indexes are shifted up by one into the model's indexes, e.g.
				// StartIdx 20 and EndIdx 29 become StartIndex 21 and EndIndex 30.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				Model.EndIndex.Value = (int)effEndIdx.Value + 1;
				PerformSearch(ModelStorageEnabled);
			}

			// PageNumber must hold a value here, since .Value on an empty nullable throws; the
			// order-by path defaults it to 0 instead.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
		
			return new EmptyResult();
		}
		/// <summary>
		/// MVC binds query-string values to these parameters by name; all work is done in the
		/// virtual internal method so subclasses can override it.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, eventName, description, jobType, beginDate, endDate, state);
		}

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
		{
			// The arguments are kept in fields rather than passed on, so later calls in this
			// request can read them.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxEventName = eventName;
			_advancedSearchAjaxDescription = description;
			_advancedSearchAjaxJobType = jobType;

			// Dates arrive as text and are parsed with the current culture; empty or unparsable
			// text becomes null instead of an error.
			DateTime _advancedSearchAjaxBeginDateTemp;
			if (DateTime.TryParse(beginDate, out _advancedSearchAjaxBeginDateTemp))
				_advancedSearchAjaxBeginDate = _advancedSearchAjaxBeginDateTemp;
			else
				_advancedSearchAjaxBeginDate = null;

			DateTime _advancedSearchAjaxEndDateTemp;
			if (DateTime.TryParse(endDate, out _advancedSearchAjaxEndDateTemp))
				_advancedSearchAjaxEndDate = _advancedSearchAjaxEndDateTemp;
			else
				_advancedSearchAjaxEndDate = null;
			_advancedSearchAjaxState = state;
			_currentPerspective = perspective;

			// A model is built only when none is stored and none exists yet; otherwise the
			// existing model is reused.
			if ((!ModelStorageEnabled) && (Model == null))
			{
				if (_currentPerspective == null)
					_currentPerspective = perspective;

				_currentInitAction = currentInitAction;

				InitializeModel();

				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Event Subscription Bulk Action"));
			}

			ProcessAdvancedSearchAjaxBoundArguments();
			// The grid's selection string is parsed and stored, so checked rows survive the
			// re-sort.
			Model.EventSubscriptionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

			// A new sort clears both indexes, so the search restarts from the first range under
			// the new order; an empty or blank sort keeps the current order and range.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>(sort);
			}

			// Passes false here, unlike the paging path, which passes ModelStorageEnabled.
			PerformSearch(false);

			InitializeFieldsPartial();

			// An unset page number falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

			return new EmptyResult();
		}

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model is
			// left as the caller built it.
			if (!AvoidCallingInitTransaction)
			{
				InitEventSubscriptionCommunityManagementBulkActionModelResponseMessage response = null;
				// The using block disposes the service client once the response is received,
				// before the model is filled.
				using (AlneDex.Services.Community.Contracts.Events.EventsServiceClient eventsClient = new AlneDex.Services.Community.Contracts.Events.EventsServiceClient())
				{
					InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage request = new InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = eventsClient.InitEventSubscriptionCommunityManagementBulkActionModel(request);
				}
				FillModel(response);
				// The page name is set after FillModel, so it holds the screen label whatever
				// FillModel left there.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Event Subscription Bulk Action"));
			}
		}
	}
}

/*
 * Binds request arguments for three actions of a bulk-action management screen (quick search,
 * advanced search and activating selected grid rows) onto the controller's model, and runs each
 * action through the same gate. Each public action first records its arguments in fields. When
 * ModelStorageEnabled is true, it then calls a matching Process method that copies them into
 * base.Model, followed by UpdateCurrentContextUrl. Next come a credit check, the before
 * meta-action, the Internal method, the after meta-action, and crediting when the action
 * succeeded. If either check fails, a message is added and only non-AJAX requests get the page
 * view back.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Filters;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.Common.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.Translator.Services.Contracts.Translations;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel> {
		
		/// <summary>
		/// Copies the _saveSearchAjax fields onto the model in the same shape as the advanced
		/// search binding. Most criteria exist only on the generated indexed-search parameters
		/// type, so SearchCriteria.Value is cast to it for each of those lines, and a value of any
		/// other type throws InvalidCastException. Every field is assigned unconditionally, so an
		/// argument that was absent is written to the model as null.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments() {
			// AllWords2Search is reachable through SearchCriteria's declared type, so this line
			// needs no cast.
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			base.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).StartIdx.Value = _saveSearchAjaxStartIdx;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).EndIdx.Value = _saveSearchAjaxEndIdx;
			base.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).OrderParam.Value = _saveSearchAjaxOrderParam;
			base.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).Name.Value = _saveSearchAjaxName;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).EventName.Value = _saveSearchAjaxEventName;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).Description.Value = _saveSearchAjaxDescription;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).JobType.Value = _saveSearchAjaxJobType;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).BeginDate.Value = _saveSearchAjaxBeginDate;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).EndDate.Value = _saveSearchAjaxEndDate;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).State.Value = _saveSearchAjaxState;
		}
		
		/// <summary>
		/// Quick search binds only the free-text terms and the advanced-parameters toggle, so
		/// paging, ordering and the per-field criteria already in the model are left untouched.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments() {
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			base.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
		/// <summary>
		/// Controller action. Used for the following controls:
		/// 
		/// 
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrRowTdCell1QuickSearchCommand = button (QuickSearchCommand)
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrRowTdCell1QuickSearchCommandButton = submit button (QuickSearchCommandButton)
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrRowTdCell1QuickSearchCommandLink = link (QuickSearchCommandLink)
		/// 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(System.Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<bool> displayAdvancedParams) {
			// The perspective is recorded before any check, so it is set even when the action is
			// later refused for credits or by the before meta-action.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// The fields above are set in every case, but the model only changes when storage is
			// enabled. With storage off, the quick-search arguments never reach base.Model here.
			if (base.ModelStorageEnabled) {
				ProcessQuickSearchAjaxBoundArguments();
				// Runs after binding so that it sees the model with the new arguments already
				// applied.
				this.UpdateCurrentContextUrl();
			}
			// Stays the result when a check fails on an AJAX request, so such a caller receives an
			// empty response, and the failure shows up only through the added message.
			ActionResult actionResult = new EmptyResult();
			// The credit key is the screen-level controller name joined to the action name by a
			// dot, without ScreenCode, unlike the key used when crediting below.
			if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.QuickSearchAjax")) {
				// The Internal method and the after meta-action run only when the before
				// meta-action returns true. Otherwise neither runs and nothing is credited.
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
					actionResult = QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					// Crediting happens only after both the Internal method and the after
					// meta-action have run, and only if IsActionSuccesful reports success, so a
					// failed search consumes no credit here.
					if (IsActionSuccesful()) {
						// The key is built as ScreenCode followed by
						// ".EventSubscriptionCommunityManagementBulkAction.QuickSearchAjax". The
						// action name is a constant inside the interpolation, so only ScreenCode
						// varies.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EventSubscriptionCommunityManagementBulkAction.{"QuickSearchAjax"}", "EventSubscriptionCommunityManagementBulkAction", "Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					// A full page request cannot use an empty result, so it re-renders the screen
					// view with the current model and the failure message just added.
					if (!(Request.IsAjaxRequest())) {
						// Called before View so the view is built from initialized elements.
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			} else {
				// Same fallback as the before-action failure: the message is always added, and the
				// view is returned only for non-AJAX requests.
				AddCreditsInsufficientMessage();
				if (!(Request.IsAjaxRequest())) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		
		/// <summary>
		/// Unlike quick search, this writes every search-related model value (paging range, paging
		/// style, order, executed flag and all field criteria), replacing whatever the model held
		/// before.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments() {
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			base.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).StartIdx.Value = _advancedSearchAjaxStartIdx;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).EndIdx.Value = _advancedSearchAjaxEndIdx;
			base.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).OrderParam.Value = _advancedSearchAjaxOrderParam;
			base.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).Name.Value = _advancedSearchAjaxName;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).EventName.Value = _advancedSearchAjaxEventName;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).Description.Value = _advancedSearchAjaxDescription;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).JobType.Value = _advancedSearchAjaxJobType;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).BeginDate.Value = _advancedSearchAjaxBeginDate;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).EndDate.Value = _advancedSearchAjaxEndDate;
			((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).State.Value = _advancedSearchAjaxState;
		}
		
		/// <summary>
		/// Controller action. Used for the following controls:
		/// 
		/// 
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListAdvancedSearchCommand = button (AdvancedSearchCommand)
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListAdvancedSearchCommandButton = submit button (AdvancedSearchCommandButton)
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListAdvancedSearchCommandLink = link (AdvancedSearchCommandLink)
		/// 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(System.Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string eventName, string description, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract> jobType, string beginDate, string endDate, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
			// Most arguments are stored as received. Nullable value types keep null when the
			// request omitted them, and that null is later written into the model.
			_currentPerspective = perspective;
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
			// Dates arrive as strings and are parsed here instead of by model binding.
			// DateTime.TryParse uses the current culture, so the accepted formats follow the
			// server's culture settings.
			DateTime parsedBeginDate;
			// A null, empty or unparseable string makes TryParse return false, which leads to a
			// null date rather than an exception or a failed request.
			if (DateTime.TryParse(beginDate, out parsedBeginDate))
			{
				_advancedSearchAjaxBeginDate = new System.Nullable<System.DateTime>(parsedBeginDate);
			} else
			{
				// default of Nullable<DateTime> is null, so an invalid begin date removes that
				// bound from the search instead of keeping a previous value.
				_advancedSearchAjaxBeginDate = default(System.Nullable<System.DateTime>);
			}
			DateTime parsedEndDate;
			// Parsed independently of the begin date, with no check that it falls after it, so
			// either bound can be null on its own.
			if (DateTime.TryParse(endDate, out parsedEndDate))
			{
				_advancedSearchAjaxEndDate = new System.Nullable<System.DateTime>(parsedEndDate);
			} else
			{
				_advancedSearchAjaxEndDate = default(System.Nullable<System.DateTime>);
			}
			_advancedSearchAjaxState = state;
			// Binding waits until both dates are parsed, so
			// ProcessAdvancedSearchAjaxBoundArguments writes the parsed values or nulls, never the
			// raw strings.
			if (base.ModelStorageEnabled) {
				ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			// Same gate as quick search, with the credit key ending in AdvancedSearchAjax.
			if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.AdvancedSearchAjax")) {
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) {
					actionResult = AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					// As in the other actions, credit is recorded only when the action reports
					// success after the after meta-action.
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EventSubscriptionCommunityManagementBulkAction.{"AdvancedSearchAjax"}", "EventSubscriptionCommunityManagementBulkAction", "Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			} else {
				// With insufficient credits the Internal search never runs. An AJAX caller gets
				// the empty result, and a full request gets the current view.
				AddCreditsInsufficientMessage();
				if (!(Request.IsAjaxRequest())) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		
		/// <summary>
		/// The grid selection string is turned into a list by ParseGridSelection, and that list
		/// replaces the model's selected subscriptions through SetValueFromSelectionList.
		/// </summary>
		protected virtual void ProcessActivateEventSubscriptionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
			base.Model.EventSubscriptionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		
		/// <summary>
		/// Controller action. Used for the following controls:
		/// 
		/// 
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListAddCommand = button (AddCommand)
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListAddCommandButton = submit button (AddCommandButton)
		/// 
		/// tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListAddCommandLink = link (AddCommandLink)
		/// 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ActivateEventSubscriptions(System.Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
			// This action keeps no per-argument fields. The selection string reaches the model
			// only through the call below, so with storage disabled the selection from this
			// request is not bound here.
			_currentPerspective = perspective;
			if (base.ModelStorageEnabled) {
				ProcessActivateEventSubscriptionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			// Same gate as the search actions, with the credit key ending in
			// ActivateEventSubscriptions.
			if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.ActivateEventSubscriptions")) {
				if (this.ExecuteBeforeActionMetaAction("ActivateEventSubscriptions")) {
					// Runs only after the selection has been bound, so it sees this request's
					// selection when storage is enabled.
					actionResult = ActivateEventSubscriptionsInternal();
					this.ExecuteAfterActionMetaAction("ActivateEventSubscriptions");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EventSubscriptionCommunityManagementBulkAction.{"ActivateEventSubscriptions"}", "EventSubscriptionCommunityManagementBulkAction", "Community");
					}
				} else {
					// On refusal by the before meta-action, nothing is activated, and a non-AJAX
					// request gets the view back with the current selection in the model.
					AddExecuteBeforeActionFailedMessage("ActivateEventSubscriptions");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			} else {
				// The credit check runs before any meta-action, so with too few credits neither
				// meta-action nor the Internal method runs.
				AddCreditsInsufficientMessage();
				if (!(Request.IsAjaxRequest())) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
	}
}

/*
 * Handles three request actions of the event subscription bulk-action management screen: going to
 * a result page, resetting the search and saving the search. Each action stores its request
 * arguments in per-action fields and parses the two date strings into nullable dates. When model
 * storage is enabled, it then copies those fields into the model before the shared action sequence
 * runs. That sequence checks credits, runs the before-action meta step, the action's Internal
 * method and the after-action meta step, and calls CreditViewAction when the action succeeded. If
 * either check fails, a non-Ajax request gets the view re-rendered with the current model and an
 * Ajax request gets an empty result.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Events.Models;
    using AlneDex.Mvc.Community.Events.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    
    
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        /// <summary>
        /// Copies the fifteen change-paging-style argument fields into the model. Four of them
        /// (page number, paging style, advanced-params flag, search-executed flag) go on the model
        /// itself and the other eleven on SearchCriteria.Value. SearchCriteria.Value is
        /// dereferenced with no null check, so it must already be set or a NullReferenceException
        /// is thrown.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            this.Model.SearchCriteria.Value.EventName.Value = _changePagingStyleEventName;
            this.Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            this.Model.SearchCriteria.Value.JobType.Value = _changePagingStyleJobType;
            this.Model.SearchCriteria.Value.BeginDate.Value = _changePagingStyleBeginDate;
            this.Model.SearchCriteria.Value.EndDate.Value = _changePagingStyleEndDate;
            this.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
        }
        
        /// <summary>
        /// Takes every search and paging value as a separate nullable argument, so a value missing
        /// from the request binds as null and is written to the model as null rather than keeping
        /// any earlier value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(Nullable<EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> perspective, Nullable<EventSubscriptionCommunityManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string eventName, string description, Nullable<EventSubscriptionJobTypeDataContract> jobType, string beginDate, string endDate, Nullable<BaseStateDataContract> state)
        {
            // The perspective is stored before anything else, so it is set even when the credit or
            // before-action check later fails.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageName = name;
            this._resultListGoToPageEventName = eventName;
            this._resultListGoToPageDescription = description;
            this._resultListGoToPageJobType = jobType;
            // DateTime.TryParse reads the string with the current culture and returns false for
            // null, empty or unrecognized text. In that case the field gets an empty Nullable
            // (null) instead of the request failing, so a malformed begin date reaches the model
            // as no date.
            System.DateTime tmpDateTime;
            if (System.DateTime.TryParse(beginDate, out tmpDateTime))
            {
                this._resultListGoToPageBeginDate = new System.Nullable<System.DateTime>(tmpDateTime);
            }
            else
            {
                this._resultListGoToPageBeginDate = new System.Nullable<System.DateTime>();
            }
            // A second temporary is used so the end date is parsed independently; an unparsable
            // end date becomes null even when the begin date parsed.
            System.DateTime tmpDateTime2;
            if (System.DateTime.TryParse(endDate, out tmpDateTime2))
            {
                this._resultListGoToPageEndDate = new System.Nullable<System.DateTime>(tmpDateTime2);
            }
            else
            {
                this._resultListGoToPageEndDate = new System.Nullable<System.DateTime>();
            }
            this._resultListGoToPageState = state;
            // Binding into the model happens before the credits check. When storage is enabled, a
            // request rejected below still re-renders the view with the values just submitted.
            // UpdateCurrentContextUrl is called only after those values are copied in.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the default, and it is what an Ajax request receives when either
            // check fails, since only non-Ajax requests return early with a view.
            ActionResult TmpReturnVariable = new EmptyResult();
            // The credit key is the controller name and the action name joined by a dot, without
            // the screen code that the later CreditViewAction key carries.
            if (HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after-action meta step runs whenever the Internal method returns,
                    // whether or not the action then reports success.
                    TmpReturnVariable = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // Runs only after a successful action. The key is ScreenCode followed by
                        // ".EventSubscriptionCommunityManagementBulkAction.ResultListGoToPage";
                        // for a screen code "S" it reads
                        // "S.EventSubscriptionCommunityManagementBulkAction.ResultListGoToPage".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.ResultListGoToPage", "EventSubscriptionCommunityManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added before the Ajax check, so both Ajax and
                    // full-page requests carry it.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // A full-page request needs the page elements initialized before the view is
                    // rendered with the current model. An Ajax request falls through to the empty
                    // result.
                    if (!this.Request.IsAjaxRequest())
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                        return this.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same failure handling as the before-action branch, but with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                    return this.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            // Holds either the Internal result or, for a rejected Ajax request, the EmptyResult
            // set above.
            return TmpReturnVariable;
        }
        
        /// <summary>
        /// Copies the go-to-page fields into the model in the same layout as the
        /// change-paging-style copy. BeginDate and EndDate arrive already parsed, null when the
        /// request string could not be read as a date.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            this.Model.SearchCriteria.Value.EventName.Value = _resultListGoToPageEventName;
            this.Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.JobType.Value = _resultListGoToPageJobType;
            this.Model.SearchCriteria.Value.BeginDate.Value = _resultListGoToPageBeginDate;
            this.Model.SearchCriteria.Value.EndDate.Value = _resultListGoToPageEndDate;
            this.Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
        
        /// <summary>
        /// Binds no search arguments: apart from storing the perspective, it has no
        /// ModelStorageEnabled step and goes straight to the credit and meta-action sequence.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Nullable<EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> perspective, Nullable<EventSubscriptionCommunityManagementBulkActionInitActionEnum> currentInitAction)
        {
            this._currentPerspective = perspective;
            ActionResult TmpReturnVariable = new EmptyResult();
            // Uses the same pattern as the other actions: key controller.action for the credit
            // check, and ScreenCode prefixed to it for CreditViewAction on success.
            if (HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // Whatever ResetSearchAjaxInternal returns is what the client gets when both
                    // checks pass.
                    TmpReturnVariable = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.ResetSearchAjax", "EventSubscriptionCommunityManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // On a before-action failure a non-Ajax request gets the full view and an Ajax
                    // request gets EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                        return this.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                    return this.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return TmpReturnVariable;
        }
        
        /// <summary>
        /// Takes the same search and paging arguments as ResultListGoToPage plus popupModelKey, and
        /// follows the same bind, check and execute sequence.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<EventSubscriptionCommunityManagementBulkActionPerspectiveEnum> perspective, Nullable<EventSubscriptionCommunityManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string eventName, string description, Nullable<EventSubscriptionJobTypeDataContract> jobType, string beginDate, string endDate, Nullable<BaseStateDataContract> state)
        {
            this._currentPerspective = perspective;
            // popupModelKey is stored with the other save-search fields before the storage check.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxEventName = eventName;
            this._saveSearchAjaxDescription = description;
            this._saveSearchAjaxJobType = jobType;
            System.DateTime tmpDateTime;
            // Unparsable or missing begin dates become null here too, matching the go-to-page
            // action.
            if (System.DateTime.TryParse(beginDate, out tmpDateTime))
            {
                this._saveSearchAjaxBeginDate = new System.Nullable<System.DateTime>(tmpDateTime);
            }
            else
            {
                this._saveSearchAjaxBeginDate = new System.Nullable<System.DateTime>();
            }
            System.DateTime tmpDateTime2;
            // End date parsing is independent of the begin date, so each can be null on its own.
            if (System.DateTime.TryParse(endDate, out tmpDateTime2))
            {
                this._saveSearchAjaxEndDate = new System.Nullable<System.DateTime>(tmpDateTime2);
            }
            else
            {
                this._saveSearchAjaxEndDate = new System.Nullable<System.DateTime>();
            }
            this._saveSearchAjaxState = state;
            // With storage enabled, the save-search fields are copied into the model before the
            // credits check, so a rejected request still shows what was submitted.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult TmpReturnVariable = new EmptyResult();
            // The credit key "EventSubscriptionCommunityManagementBulkAction.SaveSearchAjax" must
            // match the action name string passed to the meta-action calls below.
            if (HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    TmpReturnVariable = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // CreditViewAction is called only when IsActionSuccesful reports success after
                    // both meta steps have run.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.SaveSearchAjax", "EventSubscriptionCommunityManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                        return this.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                // An insufficient-credits message is added, and only full-page requests get the
                // re-rendered view.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                    return this.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            // Returns the Internal result after a successful pass, or EmptyResult for a rejected
            // Ajax request.
            return TmpReturnVariable;
        }
    }
}

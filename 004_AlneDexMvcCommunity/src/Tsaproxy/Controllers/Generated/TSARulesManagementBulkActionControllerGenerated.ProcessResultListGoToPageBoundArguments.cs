/*
 * Runs several AJAX search actions (reset, save, quick and advanced search) for a bulk-action
 * screen over TSA rules, and copies request values from per-action fields into the model's search
 * nodes. Each public action first stores its arguments in instance fields. When model storage is
 * enabled, it writes them straight into the existing model; when storage is disabled and there is
 * no model yet, it builds one through InitializeModel and passes the matching
 * Process...BoundArguments method as a callback. Every action then checks credits, runs the
 * before-action meta action, the Internal method and the after-action meta action, and charges
 * credits only on success. If a gate refuses, a message is added and non-AJAX requests get the
 * full view again.
 */
using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Mvc.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.Utility;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel> {
        /// <summary>
        /// Copies the eleven _resultListGoToPage fields into the model. Four go to nodes directly
        /// on the model (PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted).
        /// Seven go to nodes inside SearchCriteria.Value, which is itself a node holding the
        /// query-parameters model. Each assignment runs unconditionally, so a null field clears the
        /// node rather than keeping its old value. Model and SearchCriteria.Value must be non-null,
        /// or reading .Value throws NullReferenceException. A node of another runtime type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.AllWords2Search).Value = this._resultListGoToPageAllWords2Search;
            ((ValueNodeBase<System.Nullable<int>, INode>)base.Model.PageNumber).Value = this._resultListGoToPagePageNumber;
            ((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.StartIdx).Value = this._resultListGoToPageStartIdx;
            ((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.EndIdx).Value = this._resultListGoToPageEndIdx;
            ((ValueNodeBase<System.Nullable<int>, INode>)base.Model.CurrentPagingStyle).Value = this._resultListGoToPageCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool>, INode>)base.Model.DisplayAdvancedParams).Value = this._resultListGoToPageDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<TSARuleIndexedSearchOrderParamDataContract>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OrderParam).Value = this._resultListGoToPageOrderParam;
            ((ValueNodeBase<System.Nullable<bool>, INode>)base.Model.SearchExecuted).Value = this._resultListGoToPageSearchExecuted;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.Name).Value = this._resultListGoToPageName;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.Provider).Value = this._resultListGoToPageProvider;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.EventUniqueId).Value = this._resultListGoToPageEventUniqueId;
        }
        
        /// <summary>
        /// Resets the search. It receives only the perspective and init action, so it has no
        /// bound-argument fields or process method, and nothing is copied into the model before the
        /// Internal method runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction) {
            // The perspective is stored before the model check so that InitializeModel and the
            // Internal method see the requested perspective.
            this._currentPerspective = perspective;
            // A new model is built only when storage is off and none exists. With storage on, the
            // current Model is used as it stands.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false && (base.Model == null)) {
                if (this._currentPerspective.HasValue == false) {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // The null callback means InitializeModel receives no argument-binding step for
                // this action.
                this.InitializeModel(false, (Action)null, (Action<string>)null, (string)null);
                // The page title is set after InitializeModel because the model only exists from
                // that point. It is resolved from the screen code and the "TSARule Bulk Action"
                // sentence.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "TSARule Bulk Action"));
            }
            // EmptyResult is what an AJAX caller gets when the credit or before-action check
            // fails, since only non-AJAX requests replace it with a view.
            ActionResult actionResultToReturn = new EmptyResult();
            // The credit check key is the controller name plus the action, e.g.
            // "TSARulesManagementBulkAction.ResetSearchAjax". The charge further down prefixes it
            // with ScreenCode.
            if (base.HasCreditsToPerformAction("TSARulesManagementBulkAction.ResetSearchAjax")) {
                // When the before-action meta action returns false, ResetSearchAjaxInternal is not
                // run at all.
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    actionResultToReturn = this.ResetSearchAjaxInternal();
                    // The after-action meta action runs whatever the Internal method's outcome
                    // was. The success check only decides whether credits are charged.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (base.IsActionSuccesful()) {
                        // With a ScreenCode of "S1", the charged key would be
                        // "S1.TSARulesManagementBulkAction.ResetSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((MVCControllerBase)(this)).ScreenCode+@".TSARulesManagementBulkAction.ResetSearchAjax", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else {
                    // The failure message is recorded on the controller. For AJAX requests it is
                    // the only effect, and the result stays empty.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Non-AJAX requests must get a full page back. InitializeElements prepares the
                    // view elements before the view is rendered with the current model.
                    if ((base.Request.IsAjaxRequest() == false)) {
                        ((MVCControllerBase)(this)).InitializeElements();
                        actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                    }
                }
            }
            else {
                // This branch mirrors the before-action failure but records an
                // insufficient-credits message instead.
                base.AddCreditsInsufficientMessage();
                if ((base.Request.IsAjaxRequest() == false)) {
                    ((MVCControllerBase)(this)).InitializeElements();
                    actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                }
            }
            // Holds the Internal method's result on success, a full view on a refused non-AJAX
            // request, or EmptyResult otherwise.
            return actionResultToReturn;
        }
        
        /// <summary>
        /// Saves the current search. It takes the same search values as AdvancedSearchAjax plus
        /// popupModelKey.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<TSARuleIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string provider, string eventUniqueId) {
            this._currentPerspective = perspective;
            // popupModelKey is only kept in its field; ProcessSaveSearchAjaxBoundArguments does
            // not write it to the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            // These field assignments must come before either branch below, because both paths
            // read the values through ProcessSaveSearchAjaxBoundArguments.
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxProvider = provider;
            this._saveSearchAjaxEventUniqueId = eventUniqueId;
            // With storage enabled, the arguments are applied at once to the existing Model, which
            // must therefore be non-null. The context URL is then updated after the model holds
            // the new values.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == true) {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // The branches are exclusive. If storage is disabled but a model already exists,
            // neither runs, and the bound values stay only in their fields.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false && (base.Model == null)) {
                if (this._currentPerspective.HasValue == false) {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // Unlike ResetSearchAjax, the process method is passed as the callback, so
                // InitializeModel is given the step that writes the request values into the new
                // model.
                this.InitializeModel(false, new Action(this.ProcessSaveSearchAjaxBoundArguments), null, null);
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "TSARule Bulk Action"));
            }
            ActionResult actionResultToReturn = new EmptyResult();
            // From here the credit and meta-action flow is the same as in ResetSearchAjax, keyed
            // with "SaveSearchAjax".
            if (base.HasCreditsToPerformAction("TSARulesManagementBulkAction.SaveSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    actionResultToReturn = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // Credits are charged only when IsActionSuccesful reports success after the
                    // after-action meta action.
                    if (base.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((MVCControllerBase)(this)).ScreenCode+@".TSARulesManagementBulkAction.SaveSearchAjax", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // Refused non-AJAX requests re-render the screen's view with whatever model
                    // state exists at this point.
                    if ((base.Request.IsAjaxRequest() == false)) {
                        ((MVCControllerBase)(this)).InitializeElements();
                        actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                    }
                }
            }
            else {
                // The insufficient-credits path leaves SaveSearchAjaxInternal unrun, so nothing is
                // saved.
                base.AddCreditsInsufficientMessage();
                if ((base.Request.IsAjaxRequest() == false)) {
                    ((MVCControllerBase)(this)).InitializeElements();
                    actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                }
            }
            return actionResultToReturn;
        }
        
        /// <summary>
        /// Writes the eleven _saveSearchAjax fields to the same eleven nodes that
        /// ProcessResultListGoToPageBoundArguments targets, with the same null and cast behaviour.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments() {
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.AllWords2Search).Value = this._saveSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<int>, INode>)base.Model.PageNumber).Value = this._saveSearchAjaxPageNumber;
            ((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.StartIdx).Value = this._saveSearchAjaxStartIdx;
            ((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.EndIdx).Value = this._saveSearchAjaxEndIdx;
            ((ValueNodeBase<System.Nullable<int>, INode>)base.Model.CurrentPagingStyle).Value = this._saveSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool>, INode>)base.Model.DisplayAdvancedParams).Value = this._saveSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<TSARuleIndexedSearchOrderParamDataContract>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OrderParam).Value = this._saveSearchAjaxOrderParam;
            ((ValueNodeBase<System.Nullable<bool>, INode>)base.Model.SearchExecuted).Value = this._saveSearchAjaxSearchExecuted;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.Name).Value = this._saveSearchAjaxName;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.Provider).Value = this._saveSearchAjaxProvider;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.EventUniqueId).Value = this._saveSearchAjaxEventUniqueId;
        }
        
        /// <summary>
        /// Runs a quick search. Only the free-text words and the advanced-parameters flag come from
        /// the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, System.Nullable<bool> displayAdvancedParams) {
            this._currentPerspective = perspective;
            // Both fields must be set before the storage branch, which reads them through
            // ProcessQuickSearchAjaxBoundArguments.
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With storage enabled, the two values are applied to the existing Model before the
            // context URL is updated.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == true) {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // As in the other actions, if storage is off and a model already exists, the two
            // values are not applied here.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false && (base.Model == null)) {
                if (this._currentPerspective.HasValue == false) {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // The callback passed here writes only the two quick-search values into the new
                // model.
                this.InitializeModel(false, new Action(this.ProcessQuickSearchAjaxBoundArguments), null, null);
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "TSARule Bulk Action"));
            }
            ActionResult actionResultToReturn = new EmptyResult();
            // The credit key for this action is "TSARulesManagementBulkAction.QuickSearchAjax".
            if (base.HasCreditsToPerformAction("TSARulesManagementBulkAction.QuickSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
                    actionResultToReturn = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    // Credits are charged after the after-action meta action, and only on success.
                    if (base.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((MVCControllerBase)(this)).ScreenCode+@".TSARulesManagementBulkAction.QuickSearchAjax", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // Only non-AJAX requests get the view back when the before-action check fails.
                    if ((base.Request.IsAjaxRequest() == false)) {
                        ((MVCControllerBase)(this)).InitializeElements();
                        actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                // Without credits, QuickSearchAjaxInternal is skipped, and non-AJAX callers see
                // the view with the added message.
                if ((base.Request.IsAjaxRequest() == false)) {
                    ((MVCControllerBase)(this)).InitializeElements();
                    actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                }
            }
            return actionResultToReturn;
        }
        
        /// <summary>
        /// Writes only AllWords2Search and DisplayAdvancedParams. Every other criterion node (Name,
        /// Provider, paging, order and so on) keeps its previous value, so a Name from an earlier
        /// advanced search still applies.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments() {
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.AllWords2Search).Value = this._quickSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<bool>, INode>)base.Model.DisplayAdvancedParams).Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Runs an advanced search with the full set of eleven criteria and paging values, bound
        /// the same way as SaveSearchAjax but without popupModelKey.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<TSARuleIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string provider, string eventUniqueId) {
            this._currentPerspective = perspective;
            // Every argument is copied before the branches, because
            // ProcessAdvancedSearchAjaxBoundArguments reads only these fields, never the
            // parameters.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxProvider = provider;
            this._advancedSearchAjaxEventUniqueId = eventUniqueId;
            // With storage enabled, the eleven values overwrite the stored model's nodes before
            // UpdateCurrentContextUrl runs.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == true) {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // If storage is off and a model is already present, the advanced-search values are not
            // applied to it here.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false && (base.Model == null)) {
                if (this._currentPerspective.HasValue == false) {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // The process method is handed to InitializeModel so that a newly built model can
                // receive the request's criteria.
                this.InitializeModel(false, new Action(this.ProcessAdvancedSearchAjaxBoundArguments), null, null);
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "TSARule Bulk Action"));
            }
            ActionResult actionResultToReturn = new EmptyResult();
            // The credit key for this action is "TSARulesManagementBulkAction.AdvancedSearchAjax".
            if (base.HasCreditsToPerformAction("TSARulesManagementBulkAction.AdvancedSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) {
                    actionResultToReturn = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // A failed AdvancedSearchAjaxInternal still runs the after-action meta action
                    // but charges no credits.
                    if (base.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((MVCControllerBase)(this)).ScreenCode+@".TSARulesManagementBulkAction.AdvancedSearchAjax", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // A refused AJAX request returns EmptyResult; a refused non-AJAX one
                    // re-renders the view.
                    if ((base.Request.IsAjaxRequest() == false)) {
                        ((MVCControllerBase)(this)).InitializeElements();
                        actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                // The credit refusal mirrors the before-action refusal apart from the message
                // added.
                if ((base.Request.IsAjaxRequest() == false)) {
                    ((MVCControllerBase)(this)).InitializeElements();
                    actionResultToReturn = base.View(((MVCControllerBase)(this)).ViewName, base.Model);
                }
            }
            return actionResultToReturn;
        }
        
        /// <summary>
        /// Writes all eleven _advancedSearchAjax fields unconditionally, so any argument missing
        /// from the request becomes null in its node and clears an earlier criterion.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments() {
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.AllWords2Search).Value = this._advancedSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<int>, INode>)base.Model.PageNumber).Value = this._advancedSearchAjaxPageNumber;
            ((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.StartIdx).Value = this._advancedSearchAjaxStartIdx;
            ((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.EndIdx).Value = this._advancedSearchAjaxEndIdx;
            ((ValueNodeBase<System.Nullable<int>, INode>)base.Model.CurrentPagingStyle).Value = this._advancedSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool>, INode>)base.Model.DisplayAdvancedParams).Value = this._advancedSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<TSARuleIndexedSearchOrderParamDataContract>, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OrderParam).Value = this._advancedSearchAjaxOrderParam;
            ((ValueNodeBase<System.Nullable<bool>, INode>)base.Model.SearchExecuted).Value = this._advancedSearchAjaxSearchExecuted;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.Name).Value = this._advancedSearchAjaxName;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.Provider).Value = this._advancedSearchAjaxProvider;
            ((ValueNodeBase<string, INode>)((ValueNodeBase<TSARuleIndexedSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.EventUniqueId).Value = this._advancedSearchAjaxEventUniqueId;
        }
    }
}

/*
 * Handles three Ajax search actions for campaign management: saving a search, a quick search and
 * an advanced search, each reachable by GET or POST. Each action copies its request arguments into
 * per-action controller fields, turning date strings into nullable dates, and then either applies
 * them to the stored model or builds a new model with them. It then checks credits and runs the
 * before meta-action, the action's Internal method and the after meta-action in that order,
 * charging credits only when the action succeeds. The Process...BoundArguments methods read those
 * fields back, so the fields must be set before either branch runs.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.ReferenceData;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel> {
        /// <summary>
        /// Binds the full search-criteria set plus a popup model key. The result is whatever
        /// SaveSearchAjaxInternal returns, an empty result for a failed Ajax call, or the screen's
        /// view for a failed non-Ajax call.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AdCampaignManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string ownerName, AdCampaignTargetTypeDataContract? target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, BaseStateDataContract? state) {
            // Every argument is stored before any model work, because
            // ProcessSaveSearchAjaxBoundArguments takes no parameters and reads only these fields.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxOwnerName = ownerName;
            _saveSearchAjaxTarget = target;
            // Each date string goes through DateTime.TryParse with the current culture. A null,
            // empty or unparseable string such as "abc" leaves the criterion null instead of
            // throwing, so a bad date silently clears that filter.
            DateTime startDateFromValue;
            if (DateTime.TryParse(startDateFrom, out startDateFromValue)) {
                _saveSearchAjaxStartDateFrom = startDateFromValue;
            } else {
                _saveSearchAjaxStartDateFrom = null;
            }
            DateTime startDateToValue;
            if (DateTime.TryParse(startDateTo, out startDateToValue)) {
                _saveSearchAjaxStartDateTo = startDateToValue;
            } else {
                _saveSearchAjaxStartDateTo = null;
            }
            DateTime endDateFromValue;
            if (DateTime.TryParse(endDateFrom, out endDateFromValue)) {
                _saveSearchAjaxEndDateFrom = endDateFromValue;
            } else {
                _saveSearchAjaxEndDateFrom = null;
            }
            DateTime endDateToValue;
            if (DateTime.TryParse(endDateTo, out endDateToValue)) {
                _saveSearchAjaxEndDateTo = endDateToValue;
            } else {
                _saveSearchAjaxEndDateTo = null;
            }
            _saveSearchAjaxState = state;
            // With model storage on, the new arguments overwrite the stored model's criteria, and
            // the context URL is refreshed afterwards so it reflects them.
            if (ModelStorageEnabled) {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With storage off, a model is built only when none exists yet. If storage is off and
            // a model already exists, neither branch runs, and the fields are set but not copied
            // to the model here.
            if (!ModelStorageEnabled && Model == null) {
                if (_currentPerspective == null) {
                    _currentPerspective = perspective;
                }
                // The Process method is passed as a callback, so InitializeModel can apply the
                // bound arguments to the model it creates.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Campaign Management"));
            }
            // Stays empty unless the Internal call runs or a non-Ajax failure renders the view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "AdCampaignManagement.SaveSearchAjax" without the
            // ScreenCode prefix that the charge below adds.
            var hasCreditsToPerformActions = HasCreditsToPerformAction(@"AdCampaignManagement.SaveSearchAjax");
            if (hasCreditsToPerformActions) {
                if (ExecuteBeforeActionMetaAction(@"SaveSearchAjax")) {
                    result = SaveSearchAjaxInternal();
                    // The after meta-action runs whether or not the action succeeded; only the
                    // credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction(@"SaveSearchAjax");
                    if (IsActionSuccesful()) {
                        // The charged key is the screen code joined to the action key. With
                        // ScreenCode "X" it becomes "X.AdCampaignManagement.SaveSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".AdCampaignManagement.SaveSearchAjax", @"AdCampaignManagement", @"Community");
                    }
                } else {
                    // A failed before meta-action skips both the Internal call and the after
                    // meta-action.
                    AddExecuteBeforeActionFailedMessage(@"SaveSearchAjax");
                    // Ajax callers get only the recorded message and an empty result; full-page
                    // requests re-render the screen after InitializeElements prepares it.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Starts a save with the Default perspective and every other argument null, so all
        /// criteria, paging values and dates end up null in the bound fields.
        /// </summary>
        public ActionResult SaveSearchAjax() {
            return SaveSearchAjax(AdCampaignManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, default(AdCampaignTargetTypeDataContract?), null, null, null, null, null);
        }

        /// <summary>
        /// Copies the stored save-search fields onto the model's search criteria, paging and
        /// display flags. Each assignment overwrites, so a null field clears the matching model
        /// value.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments() {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.OwnerName.Value = _saveSearchAjaxOwnerName;
            Model.SearchCriteria.Value.Target.Value = _saveSearchAjaxTarget;
            Model.SearchCriteria.Value.StartDateFrom.Value = _saveSearchAjaxStartDateFrom;
            Model.SearchCriteria.Value.StartDateTo.Value = _saveSearchAjaxStartDateTo;
            Model.SearchCriteria.Value.EndDateFrom.Value = _saveSearchAjaxEndDateFrom;
            Model.SearchCriteria.Value.EndDateTo.Value = _saveSearchAjaxEndDateTo;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }

        /// <summary>
        /// Same flow as the save action, but binds only the free-text words and the
        /// advanced-parameters flag. Other criteria keep whatever values the model already has.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AdCampaignManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams) {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (ModelStorageEnabled) {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // As in the save action, an existing model with storage off receives no bound
            // arguments from this method.
            if (!ModelStorageEnabled && Model == null) {
                if (_currentPerspective == null) {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Campaign Management"));
            }
            ActionResult result = new EmptyResult();
            var hasCreditsToPerformActions = HasCreditsToPerformAction(@"AdCampaignManagement.QuickSearchAjax");
            if (hasCreditsToPerformActions) {
                if (ExecuteBeforeActionMetaAction(@"QuickSearchAjax")) {
                    // Credit checks, the meta-actions and the charge all use the "QuickSearchAjax"
                    // action name, so a quick search is metered separately from the save and
                    // advanced searches.
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction(@"QuickSearchAjax");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".AdCampaignManagement.QuickSearchAjax", @"AdCampaignManagement", @"Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage(@"QuickSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Uses the Default perspective with null words and a null flag, so a stored model's free
        /// text and advanced flag are cleared.
        /// </summary>
        public ActionResult QuickSearchAjax() {
            return QuickSearchAjax(AdCampaignManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Touches only two model values, leaving paging, ordering and the other criteria as they
        /// were.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments() {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Takes the same criteria as the save action except the popup model key. The bound values
        /// go to the advancedSearchAjax fields and are applied through
        /// ProcessAdvancedSearchAjaxBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AdCampaignManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string ownerName, AdCampaignTargetTypeDataContract? target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, BaseStateDataContract? state) {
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
            _advancedSearchAjaxOwnerName = ownerName;
            _advancedSearchAjaxTarget = target;
            // The date strings use the same TryParse rule as the save action, so unparseable input
            // becomes null.
            DateTime startDateFromValue;
            if (DateTime.TryParse(startDateFrom, out startDateFromValue)) {
                _advancedSearchAjaxStartDateFrom = startDateFromValue;
            } else {
                _advancedSearchAjaxStartDateFrom = null;
            }
            DateTime startDateToValue;
            if (DateTime.TryParse(startDateTo, out startDateToValue)) {
                _advancedSearchAjaxStartDateTo = startDateToValue;
            } else {
                _advancedSearchAjaxStartDateTo = null;
            }
            DateTime endDateFromValue;
            if (DateTime.TryParse(endDateFrom, out endDateFromValue)) {
                _advancedSearchAjaxEndDateFrom = endDateFromValue;
            } else {
                _advancedSearchAjaxEndDateFrom = null;
            }
            DateTime endDateToValue;
            if (DateTime.TryParse(endDateTo, out endDateToValue)) {
                _advancedSearchAjaxEndDateTo = endDateToValue;
            } else {
                _advancedSearchAjaxEndDateTo = null;
            }
            _advancedSearchAjaxState = state;
            if (ModelStorageEnabled) {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null) {
                if (_currentPerspective == null) {
                    _currentPerspective = perspective;
                }
                // The model is built with the advanced-search callback, so its initial criteria
                // come from the fields set above.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Campaign Management"));
            }
            ActionResult result = new EmptyResult();
            // Both the credit check and the charge use the "AdvancedSearchAjax" name, and the
            // charge again adds the ScreenCode prefix.
            var hasCreditsToPerformActions = HasCreditsToPerformAction(@"AdCampaignManagement.AdvancedSearchAjax");
            if (hasCreditsToPerformActions) {
                if (ExecuteBeforeActionMetaAction(@"AdvancedSearchAjax")) {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction(@"AdvancedSearchAjax");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".AdCampaignManagement.AdvancedSearchAjax", @"AdCampaignManagement", @"Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage(@"AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                // Ajax callers get an empty result when credits are short; full-page callers get
                // the re-rendered view.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// The explicit default for the target argument is the null of that nullable type, so every
        /// criterion here is null, as in the other parameterless overloads.
        /// </summary>
        public ActionResult AdvancedSearchAjax() {
            return AdvancedSearchAjax(AdCampaignManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, default(AdCampaignTargetTypeDataContract?), null, null, null, null, null);
        }
    }
}

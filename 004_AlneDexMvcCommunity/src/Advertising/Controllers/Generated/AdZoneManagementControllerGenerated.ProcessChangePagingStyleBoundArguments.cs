/*
 * Handles three search-screen actions of the ad zone management controller (going to a result
 * page, resetting the search and saving the search), plus a step that copies paging-style
 * arguments into the model. Actions that take search arguments first store them in per-action
 * fields, then copy them onto the model's search criteria and paging values. The copy runs
 * directly when model storage is enabled, or is handed to InitializeModel when no model exists
 * yet. Every action then runs the same gate: a credit check, a before-action meta action, the
 * Internal method, an after-action meta action, and a credit charge only on success. When a gate
 * fails, a message is added and non-Ajax requests get the screen view with the current model,
 * while Ajax requests get an empty result.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web;
    using System.Web.Configuration;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.ViewModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Common;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MetaModels.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using AlneDex.Mvc.Community.Advertising.Models;
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel> {
        /// <summary>
        /// Copies every stored change-paging-style argument onto the model, including nulls, so a
        /// null field clears the matching model value rather than leaving it as it was. It
        /// dereferences Model and SearchCriteria.Value, so both must already exist when it is
        /// called.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            this.Model.SearchCriteria.Value.MinimumWidth.Value = _changePagingStyleMinimumWidth;
            this.Model.SearchCriteria.Value.MaximumWidth.Value = _changePagingStyleMaximumWidth;
            this.Model.SearchCriteria.Value.MinimumHeight.Value = _changePagingStyleMinimumHeight;
            this.Model.SearchCriteria.Value.MaximumHeight.Value = _changePagingStyleMaximumHeight;
            this.Model.SearchCriteria.Value.AllowedTypes.Value = _changePagingStyleAllowedTypes;
        }
        /// <summary>
        /// Moves the result list to another page. The arguments carry the full search state (text,
        /// criteria, index range, paging style, order), so the search can be rebuilt on this
        /// request before ResultListGoToPageInternal produces the result.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(AdZoneManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdZoneSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, int? minimumWidth, int? maximumWidth, int? minimumHeight, int? maximumHeight, string allowedTypes) {
            // All arguments are saved to fields before either copy path runs, because
            // ProcessResultListGoToPageBoundArguments reads these fields and not the parameters.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageMinimumWidth = minimumWidth;
            _resultListGoToPageMaximumWidth = maximumWidth;
            _resultListGoToPageMinimumHeight = minimumHeight;
            _resultListGoToPageMaximumHeight = maximumHeight;
            _resultListGoToPageAllowedTypes = allowedTypes;
            // With model storage enabled, Model must already be non-null here because the copy
            // step dereferences it. The copy overwrites the stored search with the request's
            // values, and the current context URL is then refreshed.
            if (this.ModelStorageEnabled) {
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // This runs only when storage is off and no model exists. When storage is off but a
            // model already exists, neither branch runs, and the arguments stay in the fields
            // without reaching the model in this method.
            if (!this.ModelStorageEnabled && (this.Model == null)) {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                this.AvoidCallingInitTransaction = true;
                // The copy step goes to InitializeModel as action1 instead of being called here,
                // since Model is still null at this point and the copy would dereference it.
                this.InitializeModel(randomizeResults: false, action1: ProcessResultListGoToPageBoundArguments, action2: null, errorMessagePostFix: null);
                // The page name is set after initialization because Model only exists once
                // InitializeModel returns.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Zone Management"));
            }
            // EmptyResult is the fallback. It is what an Ajax request gets when a credit or
            // before-action check fails, since only non-Ajax requests replace it with a view.
            ActionResult returnValue = new EmptyResult();
            // The credit key is the controller-qualified action name. Without enough credits the
            // action body never runs.
            if (this.HasCreditsToPerformAction("AdZoneManagement.ResultListGoToPage")) {
                // A false result from the before-action meta action cancels the action without
                // calling the Internal method or the after-action step.
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                returnValue = ResultListGoToPageInternal();
                this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                if (this.IsActionSuccesful())
                {
                    // Credits are charged only after a successful action, under the screen code
                    // followed by ".AdZoneManagement.ResultListGoToPage". A failed action is not
                    // charged even though the after-action step already ran.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdZoneManagement.ResultListGoToPage", "AdZoneManagement", "Community");
                }
                }
                else
                {
                this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                // Non-Ajax requests re-render the screen with its elements initialized, so the
                // added failure message can be shown with the existing model.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Calls the full overload with the Default perspective and every other argument null.
        /// Through the copy step, that null value is written into each search and paging value of
        /// the model.
        /// </summary>
        public ActionResult ResultListGoToPage() {
            return this.ResultListGoToPage(perspective: AdZoneManagementPerspectiveEnum.Default, allWords2Search: default(string), pageNumber: default(int?), startIdx: default(long?), endIdx: default(long?), currentPagingStyle: default(int?), displayAdvancedParams: default(bool?), orderParam: default(AdZoneSearchOrderParamDataContract?), searchExecuted: default(bool?), name: default(string), minimumWidth: default(int?), maximumWidth: default(int?), minimumHeight: default(int?), maximumHeight: default(int?), allowedTypes: default(string));
        }
        /// <summary>
        /// Copies the stored go-to-page arguments onto the model in the same way as the
        /// paging-style copy, nulls included. For example, a request with only pageNumber 3 sets
        /// PageNumber to 3 and clears AllWords2Search, Name, the size bounds and the other
        /// criteria.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            this.Model.SearchCriteria.Value.MinimumWidth.Value = _resultListGoToPageMinimumWidth;
            this.Model.SearchCriteria.Value.MaximumWidth.Value = _resultListGoToPageMaximumWidth;
            this.Model.SearchCriteria.Value.MinimumHeight.Value = _resultListGoToPageMinimumHeight;
            this.Model.SearchCriteria.Value.MaximumHeight.Value = _resultListGoToPageMaximumHeight;
            this.Model.SearchCriteria.Value.AllowedTypes.Value = _resultListGoToPageAllowedTypes;
        }
        /// <summary>
        /// Resets the search. It takes only a perspective, so there are no bound search arguments
        /// to store or copy, and the model is not touched before ResetSearchAjaxInternal runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AdZoneManagementPerspectiveEnum? perspective) {
            _currentPerspective = perspective;
            // Unlike the other two actions, there is no storage-enabled branch and no copy
            // callback. A missing model is initialized with both actions null.
            if (!this.ModelStorageEnabled && (this.Model == null)) {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                this.InitializeModel(randomizeResults: false, action1: null, action2: null, errorMessagePostFix: null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Zone Management"));
            }
            ActionResult returnValue = new EmptyResult();
            // Same credit, meta-action and success-charge sequence as the go-to-page action, keyed
            // on "AdZoneManagement.ResetSearchAjax".
            if (this.HasCreditsToPerformAction("AdZoneManagement.ResetSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                returnValue = ResetSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                if (this.IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdZoneManagement.ResetSearchAjax", "AdZoneManagement", "Community");
                }
                }
                else
                {
                this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Delegates to the full overload with the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax() {
            return this.ResetSearchAjax(perspective: AdZoneManagementPerspectiveEnum.Default);
        }
        /// <summary>
        /// Saves the current search. It receives the same search state as the go-to-page action
        /// plus a popup model key, all stored in fields before the model is updated.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AdZoneManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdZoneSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, int? minimumWidth, int? maximumWidth, int? minimumHeight, int? maximumHeight, string allowedTypes) {
            _currentPerspective = perspective;
            // The popup model key is stored in the same way as the search arguments, before either
            // copy path runs.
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
            _saveSearchAjaxMinimumWidth = minimumWidth;
            _saveSearchAjaxMaximumWidth = maximumWidth;
            _saveSearchAjaxMinimumHeight = minimumHeight;
            _saveSearchAjaxMaximumHeight = maximumHeight;
            _saveSearchAjaxAllowedTypes = allowedTypes;
            // As in the go-to-page action, a stored model gets the request's values applied
            // directly and the context URL refreshed.
            if (this.ModelStorageEnabled) {
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && (this.Model == null)) {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                // AvoidCallingInitTransaction is not set before this InitializeModel call, unlike
                // in the go-to-page action. The copy step is still deferred through action1
                // because Model is null here.
                this.InitializeModel(randomizeResults: false, action1: ProcessSaveSearchAjaxBoundArguments, action2: null, errorMessagePostFix: null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Zone Management"));
            }
            ActionResult returnValue = new EmptyResult();
            // The credit check and the Internal call follow the same order as in the other
            // actions. A charge is recorded under the screen code followed by
            // ".AdZoneManagement.SaveSearchAjax" only when IsActionSuccesful is true.
            if (this.HasCreditsToPerformAction("AdZoneManagement.SaveSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                returnValue = SaveSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                if (this.IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdZoneManagement.SaveSearchAjax", "AdZoneManagement", "Community");
                }
                }
                else
                {
                this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Calls the full overload with the Default perspective and a null popup key and search
        /// arguments.
        /// </summary>
        public ActionResult SaveSearchAjax() {
            return this.SaveSearchAjax(perspective: AdZoneManagementPerspectiveEnum.Default, popupModelKey: default(string), allWords2Search: default(string), pageNumber: default(int?), startIdx: default(long?), endIdx: default(long?), currentPagingStyle: default(int?), displayAdvancedParams: default(bool?), orderParam: default(AdZoneSearchOrderParamDataContract?), searchExecuted: default(bool?), name: default(string), minimumWidth: default(int?), maximumWidth: default(int?), minimumHeight: default(int?), maximumHeight: default(int?), allowedTypes: default(string));
        }
    }
}

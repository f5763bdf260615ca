/*
 * Handles four search-screen actions of the video tutorial management controller, each accepting
 * GET and POST: changing the paging style, jumping to a result page, resetting the search and
 * saving it. Each action that takes search arguments first copies them into its own fields. A
 * matching Process...BoundArguments method then moves those fields onto the model's paging values
 * and search criteria, either right away when model storage is on or as a callback handed to
 * InitializeModel when a model has to be built. Every action then runs the same gate: a credit
 * check, a before-action meta action, the ...Internal method that yields the result, an
 * after-action meta action and, on success, a credit booking. When the credit check or
 * before-action step fails, a message is added and only non-Ajax requests get the screen view
 * re-rendered.
 */
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    
    
    /// <summary>
    /// MvcViewControllerClass that is responsible for handling MVCs across different UseCases VideoTutorialManagements
    /// </summary>
    public abstract partial class VideoTutorialManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
    {
        
        /// <summary>
        /// Invokes the ChangePagingStyle view action
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ChangePagingStyle(System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string pageId, string message, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, string language)
        {
            // The perspective goes into the shared _currentPerspective field rather than a
            // per-action one, so it is in place before any model setup below runs.
            this._currentPerspective = perspective;
            // The arguments are kept in fields because ProcessChangePagingStyleBoundArguments
            // takes no parameters and reads these fields instead, so all of them must be assigned
            // before either path below reaches it.
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStylePageId = pageId;
            this._changePagingStyleMessage = message;
            this._changePagingStyleState = state;
            this._changePagingStyleLanguage = language;
            // With model storage on, the bound values are written onto the existing Model at once
            // and the context URL is refreshed; Model and its SearchCriteria value must already be
            // non-null here, since the processing method dereferences them without a check.
            if (this.ModelStorageEnabled) {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // A model is built only when storage is off and none exists yet; if storage is off but
            // Model is already set, neither branch runs and the stored arguments do not reach the
            // model in this method.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // The processing method is passed as a delegate rather than called, leaving it to
                // InitializeModel to apply the bound values to the model it creates.
                this.InitializeModel(false, new System.Action(this.ProcessChangePagingStyleBoundArguments), null, null);
                // The page name is set only for a freshly built model; on the storage path the
                // stored model keeps the page name it already has.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Video Tutorial Management"));
            }
            // EmptyResult is the fallback that Ajax requests get back when the credit or
            // before-action check fails, because those branches replace it only for non-Ajax
            // requests.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the bare action key, while the booking below prefixes it with
            // ScreenCode.
            if (this.HasCreditsToPerformAction("VideoTutorialManagement.ChangePagingStyle")) {
                // A false return here skips ChangePagingStyleInternal, the after-action step and
                // the credit booking.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    result = this.ChangePagingStyleInternal();
                    // The after-action meta action runs before the success check, so it also runs
                    // when the internal action did not succeed.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful()) {
                        // Credits are booked only after a successful action; the key joins
                        // ScreenCode and the action path, so a ScreenCode of "VT" gives
                        // "VT.VideoTutorialManagement.ChangePagingStyle".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".VideoTutorialManagement.ChangePagingStyle"), "VideoTutorialManagement", "Community");
                    }
                }
                else {
                    // The failure message is added for every request, but only full-page requests
                    // get a rendered view that can show it.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        // InitializeElements runs before the view is built, and the screen is then
                        // rendered with the current Model under ViewName.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Insufficient credits follow the same pattern as a failed before-action step,
                // with the credits message instead.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This overload forwards with the Default perspective and null for every other argument,
        /// so when the bound values are processed PageNumber, StartIdx, EndIdx and the other search
        /// and paging values on the model all become null.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangePagingStyle()
        {
            return this.ChangePagingStyle(new System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum>(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default), null, new System.Nullable<int>(), new System.Nullable<long>(), new System.Nullable<long>(), new System.Nullable<int>(), new System.Nullable<bool>(), new System.Nullable<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract>(), new System.Nullable<bool>(), null, null, new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(), null);
        }
        
        /// <summary>
        /// Implementation for processing bound ChangePagingStyle arguments that had been passed - method auto generated from linked validate/instanciate model services 
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Each value is copied as is, nulls included, so an argument absent from the request
            // clears the matching model value instead of leaving the old one in place.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
            // model itself, while the other values go into SearchCriteria.
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.PageId.Value = this._changePagingStylePageId;
            this.Model.SearchCriteria.Value.Message.Value = this._changePagingStyleMessage;
            this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
            this.Model.SearchCriteria.Value.Language.Value = this._changePagingStyleLanguage;
        }
        
        /// <summary>
        /// Invokes the ResultListGoToPage view action
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string pageId, string message, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, string language)
        {
            // Same flow as ChangePagingStyle, but with its own set of fields, so values bound for
            // this action never overwrite those kept for another action.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPagePageId = pageId;
            this._resultListGoToPageMessage = message;
            this._resultListGoToPageState = state;
            this._resultListGoToPageLanguage = language;
            // As in ChangePagingStyle, the storage path requires an existing Model, since
            // ProcessResultListGoToPageBoundArguments writes straight into it.
            if (this.ModelStorageEnabled) {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // Unlike the other actions here, this one raises AvoidCallingInitTransaction
                // before building the model, so InitializeModel runs with that flag set whenever a
                // page jump needs a fresh model.
                this.AvoidCallingInitTransaction = true;
                // The page-jump processing method is handed over as the callback, the same way
                // ChangePagingStyle hands over its own.
                this.InitializeModel(false, new System.Action(this.ProcessResultListGoToPageBoundArguments), null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Video Tutorial Management"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check, meta actions and booking use the ResultListGoToPage key, so
            // credits for paging and for page jumps are tracked under separate names.
            if (this.HasCreditsToPerformAction("VideoTutorialManagement.ResultListGoToPage")) {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    // ResultListGoToPageInternal produces the result, which replaces the empty
                    // fallback only on this path.
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful()) {
                        // For a ScreenCode of "VT" the booked key is
                        // "VT.VideoTutorialManagement.ResultListGoToPage".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".VideoTutorialManagement.ResultListGoToPage"), "VideoTutorialManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Ajax callers whose before-action step fails get the empty result; full-page
                    // requests get the re-rendered view.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                // Same rule for insufficient credits: only non-Ajax requests get a rendered view.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Forwards with the Default perspective and nulls, so a processed page jump without
        /// arguments leaves PageNumber and the index range null on the model.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            return this.ResultListGoToPage(new System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum>(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default), null, new System.Nullable<int>(), new System.Nullable<long>(), new System.Nullable<long>(), new System.Nullable<int>(), new System.Nullable<bool>(), new System.Nullable<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract>(), new System.Nullable<bool>(), null, null, new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(), null);
        }
        
        /// <summary>
        /// Implementation for processing bound ResultListGoToPage arguments that had been passed - method auto generated from linked validate/instanciate model services 
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Mirrors the ChangePagingStyle mapping field for field, reading the
            // ResultListGoToPage fields instead.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.PageId.Value = this._resultListGoToPagePageId;
            this.Model.SearchCriteria.Value.Message.Value = this._resultListGoToPageMessage;
            this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
            this.Model.SearchCriteria.Value.Language.Value = this._resultListGoToPageLanguage;
        }
        
        /// <summary>
        /// Invokes the ResetSearchAjax view action
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum> perspective)
        {
            // Only the perspective is bound, so this action neither processes bound arguments nor
            // refreshes the context URL, even with model storage on.
            this._currentPerspective = perspective;
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // No bound-argument callback is passed, so a freshly built model gets no request
                // values from this action.
                this.InitializeModel(false, null, null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Video Tutorial Management"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The gate is the same as in the other actions, keyed on ResetSearchAjax.
            if (this.HasCreditsToPerformAction("VideoTutorialManagement.ResetSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    // ResetSearchAjaxInternal supplies the result.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful()) {
                        // For a ScreenCode of "VT" the booked key is
                        // "VT.VideoTutorialManagement.ResetSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".VideoTutorialManagement.ResetSearchAjax"), "VideoTutorialManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // A before-action failure on an Ajax call returns the empty result with the
                    // message added.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                // Insufficient credits on an Ajax call likewise return the empty result.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        public System.Web.Mvc.ActionResult ResetSearchAjax()
        {
            // The parameterless overload supplies only the Default perspective, because this
            // action has no other arguments.
            return this.ResetSearchAjax(new System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum>(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default));
        }

        /// <summary>
        /// Invokes the SaveSearchAjax view action
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string pageId, string message, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, string language)
        {
            this._currentPerspective = perspective;
            // popupModelKey is the one argument the other actions do not take; it is stored in its
            // own field with the search values, ready for the processing step to read.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxPageId = pageId;
            this._saveSearchAjaxMessage = message;
            this._saveSearchAjaxState = state;
            this._saveSearchAjaxLanguage = language;
            // With storage on, the values are applied at once, as in the other search actions, and
            // Model must already exist.
            if (this.ModelStorageEnabled) {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // A freshly built model receives the saved search values through the
                // SaveSearchAjax processing callback.
                this.InitializeModel(false, new System.Action(this.ProcessSaveSearchAjaxBoundArguments), null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Video Tutorial Management"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The save goes through the same credit check and meta-action gate as the other
            // actions, under the SaveSearchAjax key.
            if (this.HasCreditsToPerformAction("VideoTutorialManagement.SaveSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    // SaveSearchAjaxInternal supplies the result.
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful()) {
                        // For a ScreenCode of "VT" the booked key is
                        // "VT.VideoTutorialManagement.SaveSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".VideoTutorialManagement.SaveSearchAjax"), "VideoTutorialManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // Only full-page requests get the view re-rendered after a failed
                    // before-action step.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                // Only full-page requests get the view re-rendered when credits are insufficient.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        public System.Web.Mvc.ActionResult SaveSearchAjax()
        {
            // Forwards with the Default perspective and nulls, including a null popupModelKey, so
            // every value the processing step copies arrives as null.
            return this.SaveSearchAjax(new System.Nullable<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum>(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default), null, null, new System.Nullable<int>(), new System.Nullable<long>(), new System.Nullable<long>(), new System.Nullable<int>(), new System.Nullable<bool>(), new System.Nullable<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract>(), new System.Nullable<bool>(), null, null, new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(), null);
        }
    }
}

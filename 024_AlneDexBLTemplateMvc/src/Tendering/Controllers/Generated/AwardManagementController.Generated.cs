/*
 * Exposes four award-management search actions (go to a result page, reset, save and quick search)
 * that each follow one pipeline on a model-based controller. Incoming arguments are first stored
 * in per-action fields, and the Process…BoundArguments method for that action copies them into
 * Model. When model storage is off and no model exists, a model is built and that copy method is
 * handed over as a callback. Every action then checks credits, runs the before meta-action, calls
 * its …Internal method and the after meta-action, and charges a view credit only when the action
 * reports success.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.WCF;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class AwardManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>	{

        /// <summary>
        /// Accepts both GET and POST, so paging links and form posts reach the same handler with
        /// the same argument names.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AwardSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string requestUniqueIdentifier, string createDateFrom, string createDateTo) {
            // The perspective is stored before anything else because the later initialization
            // check and the model setup read _currentPerspective rather than the parameter.
            this._currentPerspective = perspective;
            // Each argument goes into its own action-specific field instead of straight into
            // Model, because Model may not exist yet; ProcessResultListGoToPageBoundArguments
            // later copies these fields across in one place.
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            this._resultListGoToPageBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._resultListGoToPageRequestUniqueIdentifier = requestUniqueIdentifier;
            // Dates arrive as raw strings so that a value that cannot be parsed does not break
            // binding; TryParse uses the current culture, and null, an empty string or text such
            // as "abc" all give a null filter rather than an error.
            System.DateTime resultListGoToPageCreateDateFromDateTimeTemp;
            if ((System.DateTime.TryParse(createDateFrom, out resultListGoToPageCreateDateFromDateTimeTemp) == true)) {
                this._resultListGoToPageCreateDateFrom = new Nullable<System.DateTime>(resultListGoToPageCreateDateFromDateTimeTemp);
            }
            else {
                this._resultListGoToPageCreateDateFrom = null;
            }
            // Same conversion for the upper bound; the two bounds are parsed independently, so one
            // can be set while the other stays null, and nothing here checks that From is earlier
            // than To.
            System.DateTime resultListGoToPageCreateDateToDateTimeTemp;
            if ((System.DateTime.TryParse(createDateTo, out resultListGoToPageCreateDateToDateTimeTemp) == true)) {
                this._resultListGoToPageCreateDateTo = new Nullable<System.DateTime>(resultListGoToPageCreateDateToDateTimeTemp);
            }
            else {
                this._resultListGoToPageCreateDateTo = null;
            }
            // With model storage enabled the stored model is updated in place and the context URL
            // refreshed; ProcessResultListGoToPageBoundArguments dereferences Model, so this
            // branch relies on a model already being available in that mode.
            if ((this.ModelStorageEnabled == true)) {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((((this.ModelStorageEnabled == false) 
                        && (this.Model == null)) 
                        && (this._currentPerspective.HasValue == false))) {
                this._currentPerspective = perspective;
            }
            // Without storage and without a model, a fresh model is built and the bound-argument
            // copier is passed in as the callback, so the arguments are not applied directly here
            // on this path.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                // Only this action sets AvoidCallingInitTransaction before initializing;
                // ResetSearchAjax, SaveSearchAjax and QuickSearchAjax leave the flag as it is.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, new System.Action(this.ProcessResultListGoToPageBoundArguments));
                // The page title is looked up for ScreenCode with "Procedure Awards Management" as
                // the sentence key, and it is set only when a model was just created, not on the
                // storage path.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Awards Management"));
            }
            // EmptyResult is the default, so an AJAX request that fails the credit or meta-action
            // check returns an empty body and relies on the queued message instead of a view.
            System.Web.Mvc.ActionResult actionResultToReturn = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the charge below
            // prepends ScreenCode; both keys must stay in step when the action is renamed.
            if (this.HasCreditsToPerformAction("AwardManagement.ResultListGoToPage")) {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    // The before meta-action can veto the call, the Internal method produces the
                    // real result, and the after meta-action runs whenever Internal returns,
                    // success or not.
                    actionResultToReturn = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // A credit is charged only after a successful run, so failed actions cost
                    // nothing; the charge key is ScreenCode plus
                    // ".AwardManagement.ResultListGoToPage".
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardManagement.ResultListGoToPage"), "AwardManagement", "BusinessLine");
                    }
                }
                else {
                    // A vetoed action records a message; for a normal page request the view is
                    // rebuilt from the current model after InitializeElements so the message can
                    // be shown.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResultToReturn = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Lack of credits is handled like a veto: a message is added and, for non-AJAX
                // requests, the current view is redisplayed.
                this.AddCreditsInsufficientMessage(); 
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResultToReturn = this.View(this.ViewName, this.Model);
                }
            }
            return actionResultToReturn;
        }
        
        /// <summary>
        /// The parameterless overload starts from the Default perspective with every search
        /// argument null, so binding it clears all criteria, paging and both date bounds in the
        /// model.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage() {
            return this.ResultListGoToPage(new Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum>(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default), null, default(Nullable<int>), default(Nullable<long>), default(Nullable<long>), default(Nullable<int>), default(Nullable<bool>), default(Nullable<AwardSearchOrderParamDataContract>), default(Nullable<bool>), null, null, null, null, null);
        }

        /// <summary>
        /// Copies every stored argument into Model, including nulls, so any criterion the request
        /// omitted overwrites what the model held before; it requires Model and
        /// SearchCriteria.Value to be non-null.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
            this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = this._resultListGoToPageBuyerDossierUniqueIdentifier;
            this.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = this._resultListGoToPageRequestUniqueIdentifier;
            // These receive the already parsed dates, so an unparsable string has reached here as
            // null and clears the stored bound.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
        }
        
        /// <summary>
        /// Reset takes only a perspective and has no bound arguments, so nothing is copied into the
        /// model and the context URL is not updated here.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum> perspective) {
            // The perspective is still stored first so a model built below uses it.
            this._currentPerspective = perspective;
            if ((((this.ModelStorageEnabled == false) 
                        && (this.Model == null)) 
                        && (this._currentPerspective.HasValue == false))) {
                this._currentPerspective = perspective;
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                // Unlike the other actions, no bound-argument callback is passed, since reset
                // carries no criteria of its own.
                this.InitializeModel(false);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Awards Management"));
            }
            System.Web.Mvc.ActionResult actionResultToReturn = new System.Web.Mvc.EmptyResult();
            // From here the flow matches ResultListGoToPage: credit check on
            // "AwardManagement.ResetSearchAjax", meta-actions around ResetSearchAjaxInternal and a
            // charge only on success.
            if (this.HasCreditsToPerformAction("AwardManagement.ResetSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    actionResultToReturn = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardManagement.ResetSearchAjax"), "AwardManagement", "BusinessLine");
                    }
                }
                else {
                    // On a veto or missing credits an AJAX caller receives EmptyResult and a full
                    // page request gets the redrawn view.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResultToReturn = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage(); 
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResultToReturn = this.View(this.ViewName, this.Model);
                }
            }
            return actionResultToReturn;
        }
        
        /// <summary>
        /// The parameterless form simply forwards with the Default perspective.
        /// </summary>
        public System.Web.Mvc.ActionResult ResetSearchAjax() {
            return this.ResetSearchAjax(new Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum>(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default));
        }
        
        /// <summary>
        /// Takes the same criteria as ResultListGoToPage plus popupModelKey, so the full current
        /// search state arrives with the save request.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AwardSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string requestUniqueIdentifier, string createDateFrom, string createDateTo) {
            this._currentPerspective = perspective;
            // popupModelKey is kept in its field only; ProcessSaveSearchAjaxBoundArguments does
            // not copy it into the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            // These fields are separate from the ResultListGoToPage ones, so each action binds
            // only what it was given and never reads another action's leftovers.
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._saveSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._saveSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            // Same date handling as paging: a string that does not parse becomes null and clears
            // that bound.
            System.DateTime saveSearchAjaxCreateDateFromDateTimeTemp;
            if ((System.DateTime.TryParse(createDateFrom, out saveSearchAjaxCreateDateFromDateTimeTemp) == true)) {
                this._saveSearchAjaxCreateDateFrom = new Nullable<System.DateTime>(saveSearchAjaxCreateDateFromDateTimeTemp);
            }
            else {
                this._saveSearchAjaxCreateDateFrom = null;
            }
            System.DateTime saveSearchAjaxCreateDateToDateTimeTemp;
            if ((System.DateTime.TryParse(createDateTo, out saveSearchAjaxCreateDateToDateTimeTemp) == true)) {
                this._saveSearchAjaxCreateDateTo = new Nullable<System.DateTime>(saveSearchAjaxCreateDateToDateTimeTemp);
            }
            else {
                this._saveSearchAjaxCreateDateTo = null;
            }
            // As in paging, the storage branch applies the arguments at once and depends on Model
            // already being present.
            if ((this.ModelStorageEnabled == true)) {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((((this.ModelStorageEnabled == false) 
                        && (this.Model == null)) 
                        && (this._currentPerspective.HasValue == false))) {
                this._currentPerspective = perspective;
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                // AvoidCallingInitTransaction is not touched here, so initialization follows
                // whatever value the flag already holds.
                this.InitializeModel(false, new System.Action(this.ProcessSaveSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Awards Management"));
            }
            System.Web.Mvc.ActionResult actionResultToReturn = new System.Web.Mvc.EmptyResult();
            // Credits are checked against "AwardManagement.SaveSearchAjax" and charged under the
            // ScreenCode-prefixed key only after SaveSearchAjaxInternal succeeds.
            if (this.HasCreditsToPerformAction("AwardManagement.SaveSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    actionResultToReturn = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardManagement.SaveSearchAjax"), "AwardManagement", "BusinessLine");
                    }
                }
                else {
                    // A veto adds a message; only non-AJAX requests get the view back, AJAX
                    // callers get EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResultToReturn = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage(); 
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResultToReturn = this.View(this.ViewName, this.Model);
                }
            }
            return actionResultToReturn;
        }
        
        /// <summary>
        /// The parameterless form passes the Default perspective and nulls for popupModelKey and
        /// every criterion.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveSearchAjax() {
            return this.SaveSearchAjax(new Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum>(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default), null, null, default(Nullable<int>), default(Nullable<long>), default(Nullable<long>), default(Nullable<int>), default(Nullable<bool>), default(Nullable<AwardSearchOrderParamDataContract>), default(Nullable<bool>), null, null, null, null, null);
        }

        /// <summary>
        /// Mirrors ProcessResultListGoToPageBoundArguments field by field, so a change to the
        /// criteria set has to be made in both copiers; popupModelKey is the one argument left out.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
            this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = this._saveSearchAjaxBuyerDossierUniqueIdentifier;
            this.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = this._saveSearchAjaxRequestUniqueIdentifier;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
        }
        
        /// <summary>
        /// Quick search binds only the free-text words and the advanced-parameters flag; the other
        /// criteria, paging and dates already in the model are left untouched.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<bool> displayAdvancedParams) {
            this._currentPerspective = perspective;
            // With a null allWords2Search the copier writes null, which clears the free-text
            // criterion instead of keeping the earlier text.
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // ProcessQuickSearchAjaxBoundArguments is not shown in this class, but it is used the
            // same way as the other copiers: applied at once under storage, passed as a callback
            // otherwise.
            if ((this.ModelStorageEnabled == true)) {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((((this.ModelStorageEnabled == false) 
                        && (this.Model == null)) 
                        && (this._currentPerspective.HasValue == false))) {
                this._currentPerspective = perspective;
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                this.InitializeModel(false, new System.Action(this.ProcessQuickSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Awards Management"));
            }
            System.Web.Mvc.ActionResult actionResultToReturn = new System.Web.Mvc.EmptyResult();
            // The credit and meta-action pipeline is the same as in the other actions, keyed on
            // "AwardManagement.QuickSearchAjax".
            if (this.HasCreditsToPerformAction("AwardManagement.QuickSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
                    actionResultToReturn = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AwardManagement.QuickSearchAjax"), "AwardManagement", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResultToReturn = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Missing credits produce a message, and only a full page request gets the view
                // re-rendered.
                this.AddCreditsInsufficientMessage(); 
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResultToReturn = this.View(this.ViewName, this.Model);
                }
            }
            return actionResultToReturn;
        }
        
        /// <summary>
        /// The parameterless form uses the Default perspective with null words and a null display
        /// flag.
        /// </summary>
        public System.Web.Mvc.ActionResult QuickSearchAjax() {
            return this.QuickSearchAjax(new Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum>(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default), null, default(Nullable<bool>));
        }
    }
}

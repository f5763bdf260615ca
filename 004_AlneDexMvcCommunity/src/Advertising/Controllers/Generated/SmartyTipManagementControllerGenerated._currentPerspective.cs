/*
 * Runs the search actions of the Smarty Tip Management screen (reset, save, quick search and
 * advanced search) through one shared request pipeline. Each action first records the requested
 * perspective in _currentPerspective and copies its arguments into fields for that action. Those
 * values reach the model in one of two ways: when model storage is enabled they are bound straight
 * into the existing Model, and when storage is off and no model exists yet they are bound through
 * a cache callback handed to InitializeModel. Next the action checks credits, runs the before meta
 * action, the matching Internal method and the after meta action, and credits the view only when
 * IsActionSuccesful reports success. On failure a message is added, and only non-Ajax requests get
 * the full view rebuilt.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    /// <summary>
    /// The Controller for the Smarty Tip Management Screen
    /// </summary>
    public  abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {
        
        
        
        /// <summary>
        /// Set by every action before any model setup, so the caller's value, null included, is in
        /// place for the rest of that request.
        /// </summary>
        private System.Nullable<SmartyTipManagementPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// These twelve values feed ProcessResultListGoToPageBoundArguments, one field per model
        /// target it writes.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private System.Nullable<int> _resultListGoToPagePageNumber;
        private System.Nullable<long> _resultListGoToPageStartIdx;
        private System.Nullable<long> _resultListGoToPageEndIdx;
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        private System.Nullable<SmartyTipIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageTitle;
        private string _resultListGoToPageTipDescription;
        private string _resultListGoToPageLanguageCode;
        private System.Nullable<BaseStateDataContract> _resultListGoToPageState;
        
        /// <summary>
        /// Processes the arguments bound to the Result List Go To Page.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            /// Binding for _resultListGoToPageAllWords2Search to SearchCriteria.AllWords2Search
            {
                // Every binding below assigns unconditionally, so a null field clears the matching
                // model value rather than leaving the old one. The SearchCriteria bindings also
                // dereference Model and SearchCriteria.Value, so both must be non-null when this
                // method runs.
                this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            }
            /// Binding for _resultListGoToPagePageNumber to PageNumber
            {
                // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on
                // the model itself, while the other eight bindings write into
                // SearchCriteria.Value.
                this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            }
            /// Binding for _resultListGoToPageStartIdx to SearchCriteria.StartIdx
            {
                this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            }
            /// Binding for _resultListGoToPageEndIdx to SearchCriteria.EndIdx
            {
                this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            }
            /// Binding for _resultListGoToPageCurrentPagingStyle to CurrentPagingStyle
            {
                this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            }
            /// Binding for _resultListGoToPageDisplayAdvancedParams to DisplayAdvancedParams
            {
                this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            }
            /// Binding for _resultListGoToPageOrderParam to SearchCriteria.OrderParam
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            }
            /// Binding for _resultListGoToPageSearchExecuted to SearchExecuted
            {
                this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            }
            /// Binding for _resultListGoToPageTitle to SearchCriteria.Title
            {
                this.Model.SearchCriteria.Value.Title.Value = _resultListGoToPageTitle;
            }
            /// Binding for _resultListGoToPageTipDescription to SearchCriteria.TipDescription
            {
                this.Model.SearchCriteria.Value.TipDescription.Value = _resultListGoToPageTipDescription;
            }
            /// Binding for _resultListGoToPageLanguageCode to SearchCriteria.LanguageCode
            {
                this.Model.SearchCriteria.Value.LanguageCode.Value = _resultListGoToPageLanguageCode;
            }
            /// Binding for _resultListGoToPageState to SearchCriteria.State
            {
                // State is the last of the twelve targets, matching the twelve fields declared
                // above in the same order.
                this.Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
            }
        }
        
        /// <summary>
        /// Reset takes only a perspective. It has no storage binding step and passes no cache
        /// callback, so no search values are written here and the reset work is left to
        /// ResetSearchAjaxInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<SmartyTipManagementPerspectiveEnum> perspective)
        {
            // EmptyResult is the default, and an Ajax request still gets it when the credit check
            // or the before meta action fails.
            ActionResult actResult = new EmptyResult();
            // Recorded before the model block, so the perspective is set even when an existing
            // model is reused.
            _currentPerspective = perspective;
            /// If Context Storage is not enabled, we just need the model for storing the data
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                /// We must override Perspective only if no modelKey is specified
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // A model is built here only when storage is off and none exists. callInitModel is
                // false and cacheCallback is null, so this call binds no arguments.
                InitializeModel(callInitModel: false, cacheCallback: null, cacheConstraint: null);
                // The page name comes from GetScreenLabelSentenceValue for this ScreenCode and the
                // sentence "Smarty Tip Management", wrapped in a StringValueWrapper. It is set
                // only on the freshly built model.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Smarty Tip Management"));
            }
            /// Execute Methods
            if (this.HasCreditsToPerformAction("SmartyTipManagement.ResetSearchAjax"))
            {
                // The Internal method and the after meta action run only when the before meta
                // action returns true.
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    actResult = this.ResetSearchAjaxInternal();
                    // The after meta action runs whether or not the action succeeded. Success is
                    // tested only afterwards.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action. The credited key is
                        // prefixed with ScreenCode, so a ScreenCode of "SC" gives
                        // "SC.SmartyTipManagement.ResetSearchAjax", while the check above used the
                        // key without that prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.ResetSearchAjax", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    // The failure message is added for both Ajax and non-Ajax callers. Only the
                    // returned result differs.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View so that the full page rendered from
                        // Model for a non-Ajax request is ready to display.
                        InitializeElements();
                        actResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are short, neither meta action nor the Internal method runs.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actResult = View(ViewName, Model);
                }
            }
            // The result is one of three things: the Internal method's result, a full view for
            // non-Ajax failures, or the initial EmptyResult.
            return actResult;
        }
        
        /// <summary>
        /// Forwards with the Default perspective, so _currentPerspective always has a value on this
        /// path.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(new System.Nullable<SmartyTipManagementPerspectiveEnum>(SmartyTipManagementPerspectiveEnum.Default));
        }
        
        /// <summary>
        /// Holds the arguments of the latest SaveSearchAjax call. They must be assigned before
        /// InitializeModel, because ProcessSaveSearchAjaxBoundArguments is passed as its cache
        /// callback and reads these fields.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        private System.Nullable<SmartyTipIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxTitle;
        private string _saveSearchAjaxTipDescription;
        private string _saveSearchAjaxLanguageCode;
        private System.Nullable<BaseStateDataContract> _saveSearchAjaxState;
        
        /// <summary>
        /// Captures the full set of criteria, paging and state arguments, binds them to the model,
        /// and then runs the same credit and meta action pipeline as the reset action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<SmartyTipManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<SmartyTipIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string title, string tipDescription, string languageCode, System.Nullable<BaseStateDataContract> state)
        {
            ActionResult actResult = new EmptyResult();
            _currentPerspective = perspective;
            // All arguments are copied before either binding path runs, so both paths read the
            // same values.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxTitle = title;
            _saveSearchAjaxTipDescription = tipDescription;
            _saveSearchAjaxLanguageCode = languageCode;
            _saveSearchAjaxState = state;
            // With storage enabled, the values go straight into the existing Model, which must
            // already be non-null here. UpdateCurrentContextUrl is called only after the model
            // holds the new values.
            if (this.ModelStorageEnabled)
            {
                // Runs before the credit check, so the model is updated even when the action is
                // later refused.
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            /// If Context Storage is not enabled, we just need the model for storing the data
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                /// We must override Perspective only if no modelKey is specified
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Here the binding is handed to InitializeModel as cacheCallback. With storage
                // off, the arguments are therefore bound only when a new model is built in this
                // block.
                InitializeModel(callInitModel: false, cacheCallback: ProcessSaveSearchAjaxBoundArguments, cacheConstraint: null);
                // The page name is set after InitializeModel returns, so Model is expected to be
                // non-null at this point.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Smarty Tip Management"));
            }
            /// Execute Methods
            if (this.HasCreditsToPerformAction("SmartyTipManagement.SaveSearchAjax"))
            {
                // The before meta action sees a model that already holds the bound search values.
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The save itself is done by SaveSearchAjaxInternal, and its result becomes
                    // the response.
                    actResult = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Charged under the ScreenCode-prefixed key for SaveSearchAjax, and only
                        // when IsActionSuccesful is true.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.SaveSearchAjax", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    // Same failure handling as the reset action: a message for every caller, and a
                    // rebuilt view only for non-Ajax requests.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Missing credits skip the save entirely, but the values bound earlier stay in the
                // model.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actResult = View(ViewName, Model);
                }
            }
            return actResult;
        }
        
        /// <summary>
        /// Forwards the Default perspective and null for all thirteen remaining arguments. Whenever
        /// ProcessSaveSearchAjaxBoundArguments then runs, every value it writes becomes null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(new System.Nullable<SmartyTipManagementPerspectiveEnum>(SmartyTipManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Processes the arguments bound to the Save Search Ajax.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            /// Binding for _saveSearchAjaxAllWords2Search to SearchCriteria.AllWords2Search
            {
                // Writes the same twelve targets as ProcessResultListGoToPageBoundArguments, but
                // from the SaveSearchAjax fields. A null argument clears its target here too.
                this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            }
            /// Binding for _saveSearchAjaxPageNumber to PageNumber
            {
                this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            }
            /// Binding for _saveSearchAjaxStartIdx to SearchCriteria.StartIdx
            {
                this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            }
            /// Binding for _saveSearchAjaxEndIdx to SearchCriteria.EndIdx
            {
                this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            }
            /// Binding for _saveSearchAjaxCurrentPagingStyle to CurrentPagingStyle
            {
                this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            }
            /// Binding for _saveSearchAjaxDisplayAdvancedParams to DisplayAdvancedParams
            {
                this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            }
            /// Binding for _saveSearchAjaxOrderParam to SearchCriteria.OrderParam
            {
                // OrderParam is a nullable contract value, so a missing sort order replaces any
                // order already in SearchCriteria.
                this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            }
            /// Binding for _saveSearchAjaxSearchExecuted to SearchExecuted
            {
                this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            }
            /// Binding for _saveSearchAjaxTitle to SearchCriteria.Title
            {
                this.Model.SearchCriteria.Value.Title.Value = _saveSearchAjaxTitle;
            }
            /// Binding for _saveSearchAjaxTipDescription to SearchCriteria.TipDescription
            {
                this.Model.SearchCriteria.Value.TipDescription.Value = _saveSearchAjaxTipDescription;
            }
            /// Binding for _saveSearchAjaxLanguageCode to SearchCriteria.LanguageCode
            {
                this.Model.SearchCriteria.Value.LanguageCode.Value = _saveSearchAjaxLanguageCode;
            }
            /// Binding for _saveSearchAjaxState to SearchCriteria.State
            {
                // The popup model key is the one captured argument that none of these bindings
                // writes.
                this.Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
            }
        }
        
        /// <summary>
        /// Quick search keeps only two values, so it touches far fewer model values than the save
        /// or advanced search actions.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        
        /// <summary>
        /// Binds only the free-text words and the advanced-parameters flag. Title, paging, order,
        /// state and the other criteria already in the model are left as they are by this binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<SmartyTipManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            ActionResult actResult = new EmptyResult();
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With storage enabled, the two values are bound into the existing Model and the
            // context URL is updated before the credit check.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            /// If Context Storage is not enabled, we just need the model for storing the data
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                /// We must override Perspective only if no modelKey is specified
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Used only when storage is off and no model exists.
                // ProcessQuickSearchAjaxBoundArguments is then run through InitializeModel's cache
                // callback.
                InitializeModel(callInitModel: false, cacheCallback: ProcessQuickSearchAjaxBoundArguments, cacheConstraint: null);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Smarty Tip Management"));
            }
            /// Execute Methods
            if (this.HasCreditsToPerformAction("SmartyTipManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The search is done by QuickSearchAjaxInternal, after both values are already
                    // bound.
                    actResult = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Credited under the ScreenCode-prefixed QuickSearchAjax key, only after
                        // success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.QuickSearchAjax", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actResult = View(ViewName, Model);
                }
            }
            return actResult;
        }
        
        public ActionResult QuickSearchAjax()
        {
            // Forwards Default and two nulls, so a bound call clears both AllWords2Search and
            // DisplayAdvancedParams.
            return QuickSearchAjax(new System.Nullable<SmartyTipManagementPerspectiveEnum>(SmartyTipManagementPerspectiveEnum.Default), null, null);
        }
        
        /// <summary>
        /// Processes the arguments bound to the Quick Search Ajax.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            /// Binding for _quickSearchAjaxAllWords2Search to SearchCriteria.AllWords2Search
            {
                // For example, allWords2Search "tips" with displayAdvancedParams null sets
                // AllWords2Search to "tips" and DisplayAdvancedParams to null, and leaves
                // PageNumber, Title and the other criteria untouched.
                this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            }
            /// Binding for _quickSearchAjaxDisplayAdvancedParams to DisplayAdvancedParams
            {
                this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
            }
        }
        
        /// <summary>
        /// Twelve advanced search arguments, the same set SaveSearchAjax takes minus popupModelKey.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        private System.Nullable<SmartyTipIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxTitle;
        private string _advancedSearchAjaxTipDescription;
        private string _advancedSearchAjaxLanguageCode;
        private System.Nullable<BaseStateDataContract> _advancedSearchAjaxState;
        
        /// <summary>
        /// Captures all twelve criteria, paging and state arguments, and then follows the same
        /// pipeline as SaveSearchAjax.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(System.Nullable<SmartyTipManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<SmartyTipIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string title, string tipDescription, string languageCode, System.Nullable<BaseStateDataContract> state)
        {
            ActionResult actResult = new EmptyResult();
            _currentPerspective = perspective;
            // Every field is assigned before either binding path, so
            // ProcessAdvancedSearchAjaxBoundArguments runs only after all twelve hold this call's
            // values.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTitle = title;
            _advancedSearchAjaxTipDescription = tipDescription;
            _advancedSearchAjaxLanguageCode = languageCode;
            _advancedSearchAjaxState = state;
            if (this.ModelStorageEnabled)
            {
                // With storage enabled, binding happens immediately against the existing Model,
                // which must be non-null here, followed by UpdateCurrentContextUrl.
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            /// If Context Storage is not enabled, we just need the model for storing the data
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                /// We must override Perspective only if no modelKey is specified
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // With storage off, binding is handed to InitializeModel as cacheCallback and
                // happens only when a new model is built here.
                InitializeModel(callInitModel: false, cacheCallback: ProcessAdvancedSearchAjaxBoundArguments, cacheConstraint: null);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Smarty Tip Management"));
            }
            /// Execute Methods
            if (this.HasCreditsToPerformAction("SmartyTipManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The search is done by AdvancedSearchAjaxInternal, and its result becomes the
                    // response.
                    actResult = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Credited only after success, under ScreenCode followed by
                        // ".SmartyTipManagement.AdvancedSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SmartyTipManagement.AdvancedSearchAjax", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Missing credits skip both meta actions and the search, but any values already
                // bound stay in the model.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actResult = View(ViewName, Model);
                }
            }
            return actResult;
        }
        
        public ActionResult AdvancedSearchAjax()
        {
            // Forwards the Default perspective and null for the twelve other arguments, so
            // _currentPerspective is set and every captured field is null.
            return AdvancedSearchAjax(new System.Nullable<SmartyTipManagementPerspectiveEnum>(SmartyTipManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}

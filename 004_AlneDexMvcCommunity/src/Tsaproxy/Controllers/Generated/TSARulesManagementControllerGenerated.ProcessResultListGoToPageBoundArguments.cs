/*
 * Handles the search requests of the time stamping rules screen. Each action first stores its
 * bound request arguments in fields of its own, and a matching Process...BoundArguments method
 * then copies those fields into Model's search criteria and paging values. When model storage is
 * enabled, that copy runs at once and the context URL is refreshed. When storage is off and no
 * model exists, InitializeModel is given the process method instead. Every action then checks
 * credits and runs the before meta action, the Internal method and the after meta action,
 * recording a credit view only on success.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System.Web.Mvc;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Templates;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
    using Fenlalio.CommonLibrary.MvcLib.Menu;


    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;


    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;

    using AlneDex.CommonBusiness.Mvc.Controllers;

    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        #region resultListGoToPage parameter storage

        /// <summary>
        /// Copies eleven stored arguments into Model. The search terms, start and end index, order,
        /// name, provider and event id go into the nested SearchCriteria value; page number, paging
        /// style, the advanced flag and the search executed flag go onto Model itself. Each
        /// assignment overwrites even when the stored value is null, so an omitted argument clears
        /// the matching model value. Model and Model.SearchCriteria.Value must both be non-null
        /// when this runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            Model.SearchCriteria.Value.Provider.Value = this._resultListGoToPageProvider;
            Model.SearchCriteria.Value.EventUniqueId.Value = this._resultListGoToPageEventUniqueId;
        }

        #endregion

        /// <summary>
        /// Unlike the other search actions, this action binds no search arguments and passes a null
        /// callback to InitializeModel, so a model built here keeps whatever values initialization
        /// gives it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(TSARulesManagementPerspectiveEnum? perspective)
        {
            this._currentPerspective = perspective;
            // A model is only built when storage is disabled and none exists yet; with storage
            // enabled, the existing model is used unchanged.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, null, null);
                // The page name is set after InitializeModel because Model is null before that
                // call and is replaced by it.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
            }
            // EmptyResult is kept when an AJAX request fails the credit check or the before action
            // check, so the client receives an empty body while the messages are queued.
            ActionResult retVal = new EmptyResult();
                        // The credit check key has no ScreenCode prefix, whereas the credit view
                        // recorded on success prepends ScreenCode to the same action name.
                        if (HasCreditsToPerformAction("TSARulesManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    retVal = this.ResetSearchAjaxInternal();
                    // The after meta action runs whatever the Internal call returned; only the
                    // success check below decides whether a credit view is recorded.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagement.ResetSearchAjax", "TSARulesManagement", "Community");                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // For a full page request the elements are rebuilt and the whole view is
                    // rendered with the current model, so the failure message is shown in the page
                    // rather than lost.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before action failure branch, but with the insufficient
                // credits message added instead.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Parameterless entry point; forwards with the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(TSARulesManagementPerspectiveEnum.Default);
        }
                #region saveSearchAjax parameter storage

        /// <summary>
        /// Every argument is stored in a field before the model is touched, because
        /// ProcessSaveSearchAjaxBoundArguments reads these fields, not the parameters.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(TSARulesManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
        {
            this._currentPerspective = perspective;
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
            this._saveSearchAjaxProvider = provider;
            this._saveSearchAjaxEventUniqueId = eventUniqueId;
            // With storage enabled, the stored model is updated first and UpdateCurrentContextUrl
            // is called afterwards, in that order.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // The process method is handed to InitializeModel rather than called here, since
                // Model is still null at this point and the method dereferences
                // Model.SearchCriteria.
                this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
            }
            ActionResult retVal = new EmptyResult();
            // From here on the flow matches ResetSearchAjax: check credits, run the before meta
            // action, then the Internal method, then the after meta action, and record a credit
            // view on success.
            if (HasCreditsToPerformAction("TSARulesManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    retVal = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagement.SaveSearchAjax", "TSARulesManagement", "Community");                    }
                }
                else 
                {
        
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else 
            {
                // On insufficient credits an AJAX call still returns the EmptyResult; only full
                // page requests get the rendered view.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }
        
        public ActionResult SaveSearchAjax()
        {
            // Forwards the Default perspective and twelve nulls, one for each argument. With
            // storage enabled, a call through this overload therefore sets every one of the eleven
            // copied model values to null.
            return this.SaveSearchAjax(TSARulesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Same eleven assignments as the result list method but fed from the saveSearchAjax
        /// fields. Null fields overwrite model values, so a partial request clears the criteria it
        /// omits.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            Model.SearchCriteria.Value.Provider.Value = this._saveSearchAjaxProvider;
            Model.SearchCriteria.Value.EventUniqueId.Value = this._saveSearchAjaxEventUniqueId;
        }
        #endregion

        #region quickSearchAjax parameter storage

        /// <summary>
        /// Binds only the search words and the advanced params flag; paging, order and filter
        /// values in the model are not changed by this action's argument copy.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With storage on, the two values are applied to the stored model immediately, and the
            // URL is refreshed after them.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // When no model exists, the two value copy is deferred to InitializeModel, because
                // Model is null here.
                this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
            }
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("TSARulesManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The quick search result comes from QuickSearchAjaxInternal and is replaced
                    // by a view only on the failure branches below.
                    retVal = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagement.QuickSearchAjax", "TSARulesManagement", "Community");                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }
        public ActionResult QuickSearchAjax()
        {
            // Forwards the Default perspective with null search words and a null advanced flag;
            // the process method writes both nulls into the model.
            return this.QuickSearchAjax(TSARulesManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Overwrites only two values. For example, a stored model whose PageNumber is 3 still has
        /// 3 after this runs, while AllWords2Search takes the new value even when that value is
        /// null.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion

        #region advancedSearchAjax parameter storage

        /// <summary>
        /// Binds the same eleven search arguments as SaveSearchAjax but without popupModelKey,
        /// storing them in the advancedSearchAjax fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
        {
            this._currentPerspective = perspective;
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
            // With storage enabled, the advanced arguments are applied before
            // UpdateCurrentContextUrl is called, in the same order as the other actions.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // Model is null on this path, so the copy of the advanced arguments is handed to
                // InitializeModel instead of being run here.
                this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
            }
            ActionResult retVal = new EmptyResult();
            // The credit key for this action is again the controller and action name without the
            // ScreenCode prefix used for the credit view below.
            if (HasCreditsToPerformAction("TSARulesManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    retVal = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagement.AdvancedSearchAjax", "TSARulesManagement", "Community");                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // On insufficient credits, only full page requests re-render the view; AJAX calls
                // get the empty result with the queued message.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
            return retVal;
        }
        public ActionResult AdvancedSearchAjax()
        {
            // Forwards the Default perspective and eleven nulls, one for each bound argument after
            // the perspective.
            return this.AdvancedSearchAjax(TSARulesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }
        #endregion


    }
}

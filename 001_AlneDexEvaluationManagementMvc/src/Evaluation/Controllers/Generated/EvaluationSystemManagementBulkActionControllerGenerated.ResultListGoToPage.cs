/*
 * Serves four search-screen endpoints for bulk evaluation-system management: go to a result page,
 * reset, save and quick search. Each action stores its request arguments in its own private fields
 * and, when model storage is enabled, copies them into the model through a matching
 * Process…BoundArguments method before refreshing the context URL. Every action then follows the
 * same chain: a credit check, a before-action hook, the action's Internal method, an after-action
 * hook, and a credit charge if the action succeeded. On either failed check a message is added,
 * and a view is rendered only for non-Ajax requests.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Widget;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    
    
    /// <summary>
    /// Generated base controller for the "EvaluationSystemManagementBulkAction" screen.
    /// </summary>
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Executes the ResultListGoToPage method, routed to ~/EvaluationSystemManagementBulkAction/ResultListGoToPage
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<EvaluationSystemManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EvaluationSystemManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string templateName, string description, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> templateSharingType, string associatedMarketCode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // The perspective is stored on every call, even a null one, before any check runs, so
            // later steps and the view see the value from this request.
            this._currentPerspective = perspective;
            // These fields exist so ProcessResultListGoToPageBoundArguments can read the arguments
            // without parameters. They must be set before that call, and they are set even when
            // model storage is disabled.
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageTemplateName = templateName;
            this._resultListGoToPageDescription = description;
            this._resultListGoToPageTemplateSharingType = templateSharingType;
            this._resultListGoToPageAssociatedMarketCode = associatedMarketCode;
            this._resultListGoToPageState = state;
            // When model storage is off, the model is not updated here; the arguments remain only
            // in the fields.
            if (this.ModelStorageEnabled)
            {
                // Each argument is written to the model as received, so a parameter missing from
                // the request writes null and replaces whatever value the model held before.
                this.ProcessResultListGoToPageBoundArguments();
                // Called only after the model holds this request's values.
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback. It is returned unchanged when an Ajax request fails the
            // credit check or the before-action hook.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (base.HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.ResultListGoToPage"))
            {
                // A false result from the hook skips the Internal method and both later steps.
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The Internal method builds the response. Its result is returned even though
                    // the after-action hook runs afterwards.
                    result = this.ResultListGoToPageInternal();
                    // Runs whenever the Internal method has returned, whether the action succeeded
                    // or not.
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // Credit is charged only when the base class reports success, so a failed
                    // action costs nothing.
                    if (base.IsActionSuccesful())
                    {
                        // The charged key is ScreenCode joined to the literal suffix. For example,
                        // if ScreenCode were "S1", the key would be
                        // "S1.EvaluationSystemManagementBulkAction.ResultListGoToPage".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagementBulkAction.ResultListGoToPage", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    // The message is added for both Ajax and normal requests. Only the rendering
                    // below depends on the request type.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Ajax callers get the EmptyResult, so the added message is the only sign of
                    // the failure.
                    if (!base.Request.IsAjaxRequest())
                    {
                        // Elements are prepared before rendering so the full view can be drawn
                        // from the current model.
                        this.InitializeElements();
                        result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the hook failure, but with the insufficient-credits message
                // instead.
                this.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                }
            }
            // Returns the Internal result, a full view, or the EmptyResult, depending on which
            // branch ran.
            return result;
        }
        
        /// <summary>
        /// Applies the bound arguments of ResultListGoToPage to the model (CurrentCriteria2AllWords2Search, GoToPageNumber, CurrentCriteria2StartIdx, CurrentCriteria2EndIdx, CurrentPagingStyle, DisplayAdvancedParams, CurrentCriteria2OrderParam, SearchExecuted, CurrentCriteria2TemplateName, CurrentCriteria2Description, CurrentCriteria2TemplateSharingType, CurrentCriteria2AssociatedMarketCode, CurrentCriteria2State).
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Every write goes through SearchCriteria.Value, so that criteria object must already
            // exist on the model before this method runs.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            // The page number goes on the model itself, while the start and end indexes go into
            // the criteria. With pageNumber=3, startIdx=41 and endIdx=60, these three values are
            // copied as sent and are not checked against each other here.
            base.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            base.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            base.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            base.Model.SearchCriteria.Value.TemplateName.Value = this._resultListGoToPageTemplateName;
            base.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
            base.Model.SearchCriteria.Value.TemplateSharingType.Value = this._resultListGoToPageTemplateSharingType;
            base.Model.SearchCriteria.Value.AssociatedMarketCode.Value = this._resultListGoToPageAssociatedMarketCode;
            // The method is virtual, so a derived controller can change which arguments reach the
            // model. This is the last of its thirteen assignments.
            base.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
        }
        
        /// <summary>
        /// Executes the ResetSearchAjax method, routed to ~/EvaluationSystemManagementBulkAction/ResetSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(System.Nullable<EvaluationSystemManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EvaluationSystemManagementBulkActionInitActionEnum> currentInitAction)
        {
            // This action takes no search arguments. It has no fields to fill, so no model update
            // or context-URL refresh happens before the checks.
            this._currentPerspective = perspective;
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit, hook and charge chain is the same as in ResultListGoToPage, keyed by
            // "ResetSearchAjax".
            if (base.HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagementBulkAction.ResetSearchAjax", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Executes the SaveSearchAjax method, routed to ~/EvaluationSystemManagementBulkAction/SaveSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(System.Nullable<EvaluationSystemManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EvaluationSystemManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string templateName, string description, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> templateSharingType, string associatedMarketCode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // This action uses its own set of fields, so it never reads or overwrites the fields
            // filled by ResultListGoToPage.
            this._currentPerspective = perspective;
            // The popup key is stored with the other arguments, but
            // ProcessSaveSearchAjaxBoundArguments does not copy it to the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxTemplateName = templateName;
            this._saveSearchAjaxDescription = description;
            this._saveSearchAjaxTemplateSharingType = templateSharingType;
            this._saveSearchAjaxAssociatedMarketCode = associatedMarketCode;
            this._saveSearchAjaxState = state;
            // As with ResultListGoToPage, the model is updated only when storage is enabled;
            // otherwise the arguments stay in the _saveSearchAjax fields.
            if (this.ModelStorageEnabled)
            {
                // Applies the criteria before the save runs, so SaveSearchAjaxInternal works on a
                // model that holds the submitted values when storage is enabled.
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (base.HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The response comes from SaveSearchAjaxInternal. The after-action hook still
                    // runs after it.
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagementBulkAction.SaveSearchAjax", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, the save is skipped and the criteria already
                // applied stay on the model.
                this.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Applies the bound arguments of SaveSearchAjax to the model (CurrentCriteria2AllWords2Search, GoToPageNumber, CurrentCriteria2StartIdx, CurrentCriteria2EndIdx, CurrentPagingStyle, DisplayAdvancedParams, CurrentCriteria2OrderParam, SearchExecuted, CurrentCriteria2TemplateName, CurrentCriteria2Description, CurrentCriteria2TemplateSharingType, CurrentCriteria2AssociatedMarketCode, CurrentCriteria2State).
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // This method writes the same thirteen model targets as
            // ProcessResultListGoToPageBoundArguments, but from the _saveSearchAjax fields.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            // A null pageNumber in the save request clears the model's page number.
            base.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            base.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            base.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            base.Model.SearchCriteria.Value.TemplateName.Value = this._saveSearchAjaxTemplateName;
            base.Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
            base.Model.SearchCriteria.Value.TemplateSharingType.Value = this._saveSearchAjaxTemplateSharingType;
            base.Model.SearchCriteria.Value.AssociatedMarketCode.Value = this._saveSearchAjaxAssociatedMarketCode;
            base.Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
        }
        
        /// <summary>
        /// Executes the QuickSearchAjax method, routed to ~/EvaluationSystemManagementBulkAction/QuickSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(System.Nullable<EvaluationSystemManagementBulkActionPerspectiveEnum> perspective, System.Nullable<EvaluationSystemManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            // Quick search carries only the free-text words and the advanced-parameters flag.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // When storage is enabled, only these two values are replaced. Paging, ordering and
            // the other criteria keep the values from earlier requests.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The check, hook and charge chain here matches the other actions, keyed by
            // "QuickSearchAjax".
            if (base.HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagementBulkAction.QuickSearchAjax", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                    }
                }
            }
            else
            {
                // The failure path is the same as in the other actions: a message is added, and a
                // view is rendered only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, (EvaluationSystemManagementBulkActionModel)base.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Applies the bound arguments of QuickSearchAjax to the model (CurrentCriteria2AllWords2Search, DisplayAdvancedParams).
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // A null or empty allWords2Search is stored as sent, which replaces the previous
            // search words.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            // The advanced-parameters flag is overwritten as well, so leaving it out of the
            // request writes null into the model.
            base.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
    }
}

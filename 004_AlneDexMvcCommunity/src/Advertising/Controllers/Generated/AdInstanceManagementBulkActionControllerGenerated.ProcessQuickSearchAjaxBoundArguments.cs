#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Helpers = Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;

    
    /// <summary>
    /// Base class for AdInstanceManagementBulkActionController. Cannot be instantiated.
    /// </summary>
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionModel>
    {

        #region _quickSearchAjax action methods

        /// <summary>
        /// Processes arguments bound by action _quickSearchAjax.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Applies the values stored by the _quickSearchAjax action to the model; Model and
            // SearchCriteria.Value are dereferenced without null checks, so the model must already
            // exist. Only campaign, word filter and the advanced-params flag are written; paging,
            // order and the other criteria keep whatever the model already holds.
            this.Model.SearchCriteria.Value.CampaignId.Value = this._quickSearchAjaxCampaignId;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        
        #endregion

        #region AdvancedSearchAjax action methods
        
        /// <summary>
        /// Accepts both GET and POST. Every value-typed parameter is nullable, so a value missing
        /// from the request binds as null instead of failing model binding.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionInitActionEnum> currentInitAction, System.Nullable<long> campaignId, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string content, string targetURL, string ownerCompany, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // These fields must be filled before either branch below, because
            // ProcessAdvancedSearchAjaxBoundArguments reads only the fields and never the
            // parameters; currentInitAction is not stored here.
            this._currentPerspective = perspective;
            this._advancedSearchAjaxCampaignId = campaignId;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxContent = content;
            this._advancedSearchAjaxTargetURL = targetURL;
            this._advancedSearchAjaxOwnerCompany = ownerCompany;
            this._advancedSearchAjaxState = state;
            
            // With model storage on, the bound values are written straight into the current model,
            // and UpdateCurrentContextUrl runs only after the model has changed.
            if (ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                
                this.UpdateCurrentContextUrl();
            }
            
            // Runs only when storage is off and no model exists; if storage is off but a model is
            // already present, neither branch runs and the bound values never reach the model.
            if (!ModelStorageEnabled && this.Model == null)
            {
                // This might get wiped out using initializeModel below
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                    
                // currentInitAction is kept only on this path; when model storage is enabled the
                // parameter is ignored.
                this._currentInitAction = currentInitAction;
                
                // The bound-argument step is passed as a lambda, so it runs whenever
                // InitializeModel invokes it rather than here. This action has no grid selection,
                // so the selection callback is null and the selection argument is a null cast to
                // string, giving it a type that an untyped null cannot supply for overload
                // resolution.
                this.InitializeModel(
                    false,
                    () => this.ProcessAdvancedSearchAjaxBoundArguments(), 
                    null,
                    (string)null);
                
                // Sets the page name only on a freshly built model, from the screen label looked
                // up by ScreenCode with "AdInstance Bulk Action" as the second argument.
                this.Model.CurrentPageName = new Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdInstance Bulk Action"));
            }
            
            // Default result: when a gate below fails on an AJAX request, nothing replaces this,
            // so the caller gets an empty response.
            ActionResult actionResult = new EmptyResult();
            
            // Credit gate keyed by the unprefixed name
            // "AdInstanceManagementBulkAction.AdvancedSearchAjax"; the internal action runs only
            // when it returns true.
            if (HasCreditsToPerformAction("AdInstanceManagementBulkAction.AdvancedSearchAjax"))
            
            
            {
                // A false result here skips AdvancedSearchAjaxInternal, the after-action meta
                // action and the credit charge.
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    actionResult = this.AdvancedSearchAjaxInternal();

                    // Runs after the internal action regardless of its result and before the
                    // success check, so IsActionSuccesful sees the effects of both.
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if(IsActionSuccesful())
                    {
                        // The charged key is prefixed with ScreenCode, unlike the gate key above:
                        // a ScreenCode of "S" gives
                        // "S.AdInstanceManagementBulkAction.AdvancedSearchAjax".
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagementBulkAction.AdvancedSearchAjax", "AdInstanceManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    
                    // Only a full page request gets a rendered view with the current model after
                    // the failure message is added; AJAX requests keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action: message added, full view for normal
                // requests, empty result for AJAX.
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Processes arguments bound by action AdvancedSearchAjax.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Copies every stored argument into the model, including nulls, so a value absent from
            // the request clears the matching model value instead of leaving the old one.
            this.Model.SearchCriteria.Value.CampaignId.Value = this._advancedSearchAjaxCampaignId;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.Content.Value = this._advancedSearchAjaxContent;
            this.Model.SearchCriteria.Value.TargetURL.Value = this._advancedSearchAjaxTargetURL;
            this.Model.SearchCriteria.Value.OwnerCompany.Value = this._advancedSearchAjaxOwnerCompany;
            this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        }
        
        #endregion

        #region ActivateAdInstances action methods
        
        /// <summary>
        /// Same flow as AdvancedSearchAjax, but only campaignId is kept in a field; the grid
        /// selection string is never stored and is passed explicitly to the selection step on both
        /// paths.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ActivateAdInstances(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionInitActionEnum> currentInitAction, System.Nullable<long> campaignId, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            this._activateAdInstancesCampaignId = campaignId;
            
            
            if (ModelStorageEnabled)
            {
                this.ProcessActivateAdInstancesBoundArguments();
                
                // Runs after the bound arguments are applied, replacing the model's selected ad
                // instances with the ones parsed from the request string.
                this.ProcessActivateAdInstancesSelectionArguments(campaignId, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                this.UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && this.Model == null)
            {
                // This might get wiped out using initializeModel below
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                    
                this._currentInitAction = currentInitAction;
                
                // Unlike the search action, InitializeModel receives a selection callback together
                // with campaignId and the selection string, the values the (id, selection) lambda
                // is designed to take.
                this.InitializeModel(
                    false,
                    () => this.ProcessActivateAdInstancesBoundArguments(), 
                    (id, selection) => this.ProcessActivateAdInstancesSelectionArguments(id, selection),
                    campaignId, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                this.Model.CurrentPageName = new Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdInstance Bulk Action"));
            }
            
            ActionResult actionResult = new EmptyResult();
            
            // The internal call, credit key and messages all use the ActivateAdInstances name; the
            // gating order is the same as for the search action.
            if (HasCreditsToPerformAction("AdInstanceManagementBulkAction.ActivateAdInstances"))
            
            
            {
                if (this.ExecuteBeforeActionMetaAction("ActivateAdInstances"))
                {
                    actionResult = this.ActivateAdInstancesInternal();

                    this.ExecuteAfterActionMetaAction("ActivateAdInstances");

                    if(IsActionSuccesful())
                    {
                        // Charged only when IsActionSuccesful reports success after both meta
                        // actions; the key is the ScreenCode-prefixed form of the gate key.
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagementBulkAction.ActivateAdInstances", "AdInstanceManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateAdInstances");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Processes arguments bound by action ActivateAdInstances.
        /// </summary>
        protected virtual void ProcessActivateAdInstancesBoundArguments()
        {
            // Only the campaign criterion is set; other search criteria stay as the model holds
            // them.
            this.Model.SearchCriteria.Value.CampaignId.Value = this._activateAdInstancesCampaignId;
        }
        
        /// <summary>
        /// Processes selection arguments bound by action ActivateAdInstances.
        /// </summary>
        protected virtual void ProcessActivateAdInstancesSelectionArguments(System.Nullable<long> campaignId, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the raw grid selection string into a list, and
            // SetValueFromSelectionList replaces AdInstancesSelected with it.
            this.Model.AdInstancesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        #endregion

        #region DeactivateAdInstances action methods
        
        /// <summary>
        /// Mirrors ActivateAdInstances step for step; only the stored field, credit keys, meta
        /// action name and the internal method called differ.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult DeactivateAdInstances(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionInitActionEnum> currentInitAction, System.Nullable<long> campaignId, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            this._deactivateAdInstancesCampaignId = campaignId;
            
            
            if (ModelStorageEnabled)
            {
                this.ProcessDeactivateAdInstancesBoundArguments();
                
                // Applies the selection after the campaign value, on the model-storage path,
                // before the context URL is updated.
                this.ProcessDeactivateAdInstancesSelectionArguments(campaignId, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                this.UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && this.Model == null)
            {
                // This might get wiped out using initializeModel below
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                    
                this._currentInitAction = currentInitAction;
                
                // Builds the model with both the bound-argument and selection callbacks, passing
                // campaignId and the selection string through.
                this.InitializeModel(
                    false,
                    () => this.ProcessDeactivateAdInstancesBoundArguments(), 
                    (id, selection) => this.ProcessDeactivateAdInstancesSelectionArguments(id, selection),
                    campaignId, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                this.Model.CurrentPageName = new Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdInstance Bulk Action"));
            }
            
            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("AdInstanceManagementBulkAction.DeactivateAdInstances"))
            
            
            {
                if (this.ExecuteBeforeActionMetaAction("DeactivateAdInstances"))
                {
                    // Calls DeactivateAdInstancesInternal; its result replaces the EmptyResult
                    // only when both gates passed.
                    actionResult = this.DeactivateAdInstancesInternal();

                    this.ExecuteAfterActionMetaAction("DeactivateAdInstances");

                    if(IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagementBulkAction.DeactivateAdInstances", "AdInstanceManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateAdInstances");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Processes arguments bound by action DeactivateAdInstances.
        /// </summary>
        protected virtual void ProcessDeactivateAdInstancesBoundArguments()
        {
            // Writes the campaign stored by DeactivateAdInstances into the search criteria.
            this.Model.SearchCriteria.Value.CampaignId.Value = this._deactivateAdInstancesCampaignId;
        }
        
        /// <summary>
        /// Processes selection arguments bound by action DeactivateAdInstances.
        /// </summary>
        protected virtual void ProcessDeactivateAdInstancesSelectionArguments(System.Nullable<long> campaignId, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Replaces AdInstancesSelected with the list parsed from the grid selection string.
            this.Model.AdInstancesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        #endregion

        #region DeleteAdInstances action methods
        
        /// <summary>
        /// Mirrors ActivateAdInstances; only the stored field, credit keys, meta action name and
        /// the internal method differ.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult DeleteAdInstances(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionInitActionEnum> currentInitAction, System.Nullable<long> campaignId, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            this._deleteAdInstancesCampaignId = campaignId;
            
            
            if (ModelStorageEnabled)
            {
                this.ProcessDeleteAdInstancesBoundArguments();
                
                // Applies the selected rows after the campaign value so the model carries both
                // before the context URL is updated.
                this.ProcessDeleteAdInstancesSelectionArguments(campaignId, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                this.UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && this.Model == null)
            {
                // This might get wiped out using initializeModel below
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                    
                this._currentInitAction = currentInitAction;
                
                // Builds the model with both callbacks when storage is off and no model exists.
                this.InitializeModel(
                    false,
                    () => this.ProcessDeleteAdInstancesBoundArguments(), 
                    (id, selection) => this.ProcessDeleteAdInstancesSelectionArguments(id, selection),
                    campaignId, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                this.Model.CurrentPageName = new Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdInstance Bulk Action"));
            }
            
            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("AdInstanceManagementBulkAction.DeleteAdInstances"))
            
            
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteAdInstances"))
                {
                    // Calls DeleteAdInstancesInternal only after the credit gate and before-action
                    // meta action both pass.
                    actionResult = this.DeleteAdInstancesInternal();

                    this.ExecuteAfterActionMetaAction("DeleteAdInstances");

                    if(IsActionSuccesful())
                    {
                        // Charged under the ScreenCode-prefixed key only on success.
                        Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagementBulkAction.DeleteAdInstances", "AdInstanceManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteAdInstances");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Processes arguments bound by action DeleteAdInstances.
        /// </summary>
        protected virtual void ProcessDeleteAdInstancesBoundArguments()
        {
            // Writes the campaign stored by DeleteAdInstances into the search criteria.
            this.Model.SearchCriteria.Value.CampaignId.Value = this._deleteAdInstancesCampaignId;
        }
        
        /// <summary>
        /// Processes selection arguments bound by action DeleteAdInstances.
        /// </summary>
        protected virtual void ProcessDeleteAdInstancesSelectionArguments(System.Nullable<long> campaignId, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Replaces AdInstancesSelected with the list parsed from the grid selection string.
            this.Model.AdInstancesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        #endregion

        /// <summary>
        /// This is the controller method that manages request to activate ad instances.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            // Prepares the model first, because the redirect check below depends on what happens
            // during this step.
            this.InitModel();
                
            // When a redirect is already under way, an EmptyResult is returned so no view is
            // rendered for the redirected response.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Element setup is skipped when AvoidInitializingElements is true; the grid title and
            // perspective are still set.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            
            SetUpGridTitle();
            
            // Set as the last step before rendering, so it replaces any perspective value left in
            // the model by the steps above and the view always sees Activate.
            this.Model.CurrentPerspective = AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionPerspectiveEnum.Activate;

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This is the controller method that manages request to deactivate ad instances.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            // Same sequence as ActivateInternal: prepare the model, stop on redirect, set up
            // elements and grid title, then fix the perspective.
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }

            SetUpGridTitle();

            // Set last so the rendered view always gets the Deactivate perspective.
            this.Model.CurrentPerspective = AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionPerspectiveEnum.Deactivate;

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This is the controller method that manages request to delete ad instances.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            // Same sequence as ActivateInternal, ending with the Delete perspective.
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }

            SetUpGridTitle();

            // Set last so the rendered view always gets the Delete perspective.
            this.Model.CurrentPerspective = AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionPerspectiveEnum.Delete;

            return View(this.ViewName, this.Model);
        }
    }
}

#pragma warning restore 1591

/*
 * Handles the bulk-action screen for annual purchasing plans: it copies bound advanced-search
 * arguments into the model, runs the guarded delete action, and carries the internal handlers for
 * quick search, advanced search, toggling, paging-style change and search reset. The public delete
 * action first stores the perspective and, when model storage is enabled, parses the grid
 * selection. It then checks credits and runs the before meta action, and only after both pass
 * calls the internal handler and the after meta action. The search handlers share one sequence:
 * reset paging to the first page sized from the DefaultGridPageSize app setting, validate, call
 * PerformSearch(false), refresh the grid at page 0, then write the fields partial, returning an
 * empty result so the response content comes from the written partials.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    
    
    /// <summary>
    /// Controller AnnualPurchasingPlanManagementBulkActionController
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.App.Controllers.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel> {
        
        /// <summary>
        /// Processes the arguments.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Each _advancedSearchAjax field is written either straight onto the model (paging,
            // display flags, the two display texts) or into the nested SearchCriteria, so
            // SearchCriteria.Value must already be non-null here or the first nested assignment
            // throws a NullReferenceException.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Year.Value = this._advancedSearchAjaxYear;
            this.Model.SearchCriteria.Value.PublishingDateFrom.Value = this._advancedSearchAjaxPublishingDateFrom;
            this.Model.SearchCriteria.Value.PublishingDateTo.Value = this._advancedSearchAjaxPublishingDateTo;
            this.Model.SearchCriteria.Value.VersionDateFrom.Value = this._advancedSearchAjaxVersionDateFrom;
            this.Model.SearchCriteria.Value.VersionDateTo.Value = this._advancedSearchAjaxVersionDateTo;
            this.Model.SearchCriteria.Value.LocationCode.Value = this._advancedSearchAjaxLocationCode;
            this.Model.LocationCodeText.Value = this._advancedSearchAjaxLocationCodeText;
            this.Model.SearchCriteria.Value.BusinessOperationId.Value = this._advancedSearchAjaxBusinessOperationId;
            this.Model.BusinessOperationIdText.Value = this._advancedSearchAjaxBusinessOperationIdText;
            this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = this._advancedSearchAjaxBudgetGlobalValueFrom;
            this.Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = this._advancedSearchAjaxBudgetGlobalValueTo;
            this.Model.SearchCriteria.Value.BaseState.Value = this._advancedSearchAjaxBaseState;
            this.Model.SearchCriteria.Value.CreateAuthor.Value = this._advancedSearchAjaxCreateAuthor;
            this.Model.SearchCriteria.Value.VersionAuthor.Value = this._advancedSearchAjaxVersionAuthor;
        }
        
        /// <summary>
        /// Deletes the action.
        /// </summary>
        /// <param name="perspective">Argument data for parameter perspective.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Argument data for parameter Model.AnnualPurchasingPlansSelected.</param>
        /// <returns>Resulting <see cref="ActionResult" /> of the invocation.</returns>
        [System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))]
        public System.Web.Mvc.ActionResult DeleteAnnualPurchasingPlans(System.Nullable<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum> perspective, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The perspective is stored before any other step, so it is set even when the credit
            // or before-action checks later fail.
            this._currentPerspective = perspective;
            // Only when model storage is enabled is the posted selection parsed into the model and
            // the context URL updated; otherwise AnnualPurchasingPlansSelected is left as this
            // method found it.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteAnnualPurchasingPlansSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }
            // The default result stays an EmptyResult for Ajax requests whose credit or
            // before-action check fails, since only non-Ajax requests get a rendered view below.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key without the screen code prefix, while the credit
            // recorded on success adds ScreenCode in front of the same text.
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.DeleteAnnualPurchasingPlans"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteAnnualPurchasingPlans"))
                {
                    result = this.DeleteAnnualPurchasingPlansInternal();
                    // The after meta action runs whenever the internal handler ran, whatever its
                    // outcome; the credit is recorded only if IsActionSuccesful then reports
                    // success.
                    this.ExecuteAfterActionMetaAction("DeleteAnnualPurchasingPlans");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.DeleteAnnualPurchasingPlans"), "AnnualPurchasingPlanManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action check adds a message; non-Ajax requests re-initialize
                    // the elements so the full view can be rendered with that message.
                    this.AddExecuteBeforeActionFailedMessage("DeleteAnnualPurchasingPlans");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) != true))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before-action failure, but with the insufficient-credits
                // message.
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) != true))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Processes the bound arguments.
        /// </summary>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Argument data for parameter Model.AnnualPurchasingPlansSelected.</param>
        protected virtual void ProcessDeleteAnnualPurchasingPlansSelectionArguments(System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The raw selection string from the grid goes through ParseGridSelection and the
            // resulting list is set as the selected plans.
            this.Model.AnnualPurchasingPlansSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Executes the delete action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult DeleteInternal()
        {
            // InitModel runs first; if it started a redirect, rendering is skipped and an empty
            // result is returned so no view is written over the redirect.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // Element initialization can be suppressed through AvoidInitializingElements; the grid
            // title and perspective are still set up.
            if ((this.AvoidInitializingElements != true))
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            // The Delete perspective is assigned after the setup steps and just before the view is
            // built, so the view always sees it.
            this.Model.CurrentPerspective = AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete;
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Executes the quick search ajax action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            // Quick search hides the advanced parameters and rewinds to the first page; with
            // DefaultGridPageSize set to "20" the window becomes rows 1 to 20. Int32.Parse throws
            // if the setting is missing or not a whole number.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation a warning with the configured minimum character count is added
            // and the method returns before any search runs, leaving the grid as it was.
            if ((this.ValidateSearchModel() != true))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            // The search runs first, then the fields partial is initialized and the grid refreshed
            // at page 0, so the grid shows the new results from the top.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // The advanced-search title is cleared and the search words are appended to the
            // quick-search title; a title "Results" with words pump becomes "Results 'pump' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + (" \'" + (this.Model.SearchCriteria.Value.AllWords2Search.Value + "\' ("))));
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Executes the advanced search ajax action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            // Mirrors quick search except that the advanced parameters stay shown and only the
            // quick-search title is cleared, leaving the advanced title as initialized.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if ((this.ValidateSearchModel() != true))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Executes the toggle advanced search action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag is negated in place; it must hold a value, because a null flag stays null
            // and the read of Value.Value below would then throw.
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            // The search widget element is re-initialized before its ShowAdvancedSearch is set,
            // and only the widget is written back, not the fields partial.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Executes the change paging style action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            // Switching the paging style always returns to page 0 so the new style starts from the
            // first page.
            this.Model.PageNumber.Value = 0;
            System.Nullable<System.Int32> __tmpVar0 = this.Model.CurrentPagingStyle.Value;
            // Only a style of exactly 0 switches to 1; 1, any other number or null switches to 0.
            if (((__tmpVar0 == 0) 
                        && __tmpVar0.HasValue))
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Executes the reset search ajax action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            // Search criteria are replaced with a fresh instance when missing or when model
            // storage is enabled; otherwise the existing criteria are kept and only their order
            // and the paging are reset.
            this.Model.SearchExecuted.Value = false;
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryParametersModel();
            }
            // The sort order is reset to NEW_ANNUAL_PURCHASING_PLANS before validation and search.
            this.Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract.NEW_ANNUAL_PURCHASING_PLANS;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if ((this.ValidateSearchModel() != true))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            this.PerformSearch(false);
            // SearchExecuted is forced back to false after the search, overwriting whatever
            // PerformSearch left there, so the reset state reports no executed search.
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            // The search widget is reset before the grid refresh, and SetUpGridTitle rebuilds the
            // grid title rather than appending search words as the search handlers do.
            this.ResetSearchWidget();
            this.RefreshMatchingResultsGrid(0);
            this.SetUpGridTitle();
            this.WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Executes the save search ajax action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Executes the delete annual purchasing plans action.
        /// </summary>
        /// <returns>Resulting <see cref="ActionResult" /> instance.</returns>
        protected virtual System.Web.Mvc.ActionResult DeleteAnnualPurchasingPlansInternal()
        {
            this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, "Delete is not yet implemented.");
            return new System.Web.Mvc.EmptyResult();
        }
    }
}

#pragma warning restore 1591

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Commands;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controls;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Services.Community.Contracts.Operations;
    
    
    /// <summary>
    /// Class that represents a controller of a Bulk actions screen. This class is generated and implements base functionality of the controller.
    /// </summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {

        #region Metaaction DeactivateOperationTypes

        /// <summary>
        /// Action method handling post request from user of the metaaction DeactivateOperationTypes
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DeactivateOperationTypes(OperationTypeManagementBulkActionPerspectiveEnum? perspective,OperationTypeManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            
            if (this.ModelStorageEnabled)
            {
                // Must run before UpdateCurrentContextUrl so the selection is stored in the model
                // the URL refers to.
                ProcessDeactivateOperationTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // Update the screen URL to reflect the instance ID and version
                UpdateCurrentContextUrl();
            }


            // With model storage off, the model is built here only when none exists yet, and the
            // selection is applied through the callback passed to InitializeModel rather than
            // directly, since Model is still null at this point.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // _currentPerspective was just set from the same argument, so this branch only
                // assigns the same value again.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;                
                InitializeModel(
                    false, 
                    null, 
                    new System.Action<string>(ProcessDeactivateOperationTypesSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode,"OperationType Bulk Action"));    
            }

            // Default result for Ajax requests that fail the credit or before-action checks:
            // nothing is rendered and only the queued message is returned.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // Check Credits
            if (this.HasCreditsToPerformAction("OperationTypeManagementBulkAction.DeactivateOperationTypes"))
            {
                // Deactivation only runs when the before hook succeeds; the after hook and credit
                // charge follow the internal processing and are skipped when the hook fails.
                if (this.ExecuteBeforeActionMetaAction("DeactivateOperationTypes"))
                {
                    // Delegate the internal processing
                    result = DeactivateOperationTypesInternal();
                    
                    // Runs even if the internal processing redirected; only the credit charge
                    // below depends on success.
                    this.ExecuteAfterActionMetaAction("DeactivateOperationTypes");
        
                    // Credits - if request not being redirected => is action with standard execution => so credits should be spent 
                    // (no Before action failed + has credits)
                    if (this.IsActionSuccesful())
                    {
                        //// Bulk action controller: DeactivateOperationTypes
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.DeactivateOperationTypes", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateOperationTypes");
                    // A full-page request gets the screen re-rendered with the warning; an Ajax
                    // request keeps the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // As above, only non-Ajax requests re-render the view with the
                // insufficient-credits message.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;

        }



        
        /// <summary>
        /// Method that processes the selection from the grids retrieved from the request.
        /// </summary>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"></param>
        protected virtual void ProcessDeactivateOperationTypesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {        
            
            // The selection string from the result grid replaces the stored selection;
            // ParseGridSelection decides how an empty or null string is read.
            Model.OperationTypesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));            
            
            
            
        }
        #endregion

        #region Metaaction DeleteOperationTypes

        /// <summary>
        /// Action method handling post request from user of the metaaction DeleteOperationTypes
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DeleteOperationTypes(OperationTypeManagementBulkActionPerspectiveEnum? perspective,OperationTypeManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            
            // Same order as DeactivateOperationTypes: selection first, then the URL update.
            if (this.ModelStorageEnabled)
            {
                ProcessDeleteOperationTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // Update the screen URL to reflect the instance ID and version
                UpdateCurrentContextUrl();
            }


            // Model is built here only without model storage and when none exists; the selection
            // arrives through the InitializeModel callback.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;                
                InitializeModel(
                    false, 
                    null, 
                    new System.Action<string>(ProcessDeleteOperationTypesSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode,"OperationType Bulk Action"));    
            }

            // Stays the result for Ajax requests that fail a check, so they get no view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // Check Credits
            if (this.HasCreditsToPerformAction("OperationTypeManagementBulkAction.DeleteOperationTypes"))
            {
                // Deletion, the after hook and the credit charge all depend on the before hook
                // succeeding.
                if (this.ExecuteBeforeActionMetaAction("DeleteOperationTypes"))
                {
                    // Delegate the internal processing
                    result = DeleteOperationTypesInternal();
                    
                    // Runs whatever the outcome of DeleteOperationTypesInternal; only the credit
                    // charge checks IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("DeleteOperationTypes");
        
                    // Credits - if request not being redirected => is action with standard execution => so credits should be spent 
                    // (no Before action failed + has credits)
                    if (this.IsActionSuccesful())
                    {
                        //// Bulk action controller: DeleteOperationTypes
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.DeleteOperationTypes", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteOperationTypes");
                    // Only full-page requests re-render the screen with the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only full-page requests re-render the screen with the insufficient-credits
                // message.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;

        }



        
        /// <summary>
        /// Method that processes the selection from the grids retrieved from the request.
        /// </summary>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"></param>
        protected virtual void ProcessDeleteOperationTypesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {        
            
            // Replaces the stored selection with the ids parsed from the grid selection string.
            Model.OperationTypesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));            
            
            
            
        }
        #endregion

        #region Internal processing methods of the metaactions for the controller
        
        /// <summary>
        /// Metamodel method that handles the processing of a request to execute the metaaction Activate of the screen
        /// </summary>
        /// <returns>The action result used by the controller action method</returns>
        protected virtual System.Web.Mvc.ActionResult ActivateInternal()
        {

            // If initialisation redirects, an empty result is returned so no view is written over
            // the redirect.
            InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            // Element initialisation can be skipped when the caller has already built the
            // elements.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }


            SetUpGridTitle();
            // Sets the perspective after the elements and grid title are prepared and before the
            // view is rendered.
            Model.CurrentPerspective = OperationTypeManagementBulkActionPerspectiveEnum.Activate;
            

            return View(ViewName, Model);
        }



        /// <summary>
        /// Metamodel method that handles the processing of a request to execute the metaaction Deactivate of the screen
        /// </summary>
        /// <returns>The action result used by the controller action method</returns>
        protected virtual System.Web.Mvc.ActionResult DeactivateInternal()
        {

            // Same flow as ActivateInternal; a redirect during InitModel ends processing with an
            // empty result.
            InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }


            SetUpGridTitle();
            // The Deactivate perspective later makes the search widget filter on active operation
            // types.
            Model.CurrentPerspective = OperationTypeManagementBulkActionPerspectiveEnum.Deactivate;
            

            return View(ViewName, Model);
        }



        /// <summary>
        /// Metamodel method that handles the processing of a request to execute the metaaction Delete of the screen
        /// </summary>
        /// <returns>The action result used by the controller action method</returns>
        protected virtual System.Web.Mvc.ActionResult DeleteInternal()
        {

            // Same flow as ActivateInternal; a redirect during InitModel ends processing with an
            // empty result.
            InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }


            SetUpGridTitle();
            // The Delete perspective later makes the search widget filter on inactive operation
            // types, as Activate does.
            Model.CurrentPerspective = OperationTypeManagementBulkActionPerspectiveEnum.Delete;
            

            return View(ViewName, Model);
        }

        /// <summary>
        /// Metamodel method that handles the processing of a partial view request to executed a Quick Search on the Matching Results Grid
        /// </summary>
        /// <returns>An empty ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            // A quick search hides the advanced parameters and restarts at page 0 with indexes 1
            // to the configured page size, e.g. 1..20 for a size of 20.
            Model.DisplayAdvancedParams.Value = false;
            
            // reset paging to the first page
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if DefaultGridPageSize is missing or not a number, so this
            // appSetting must be present.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Invalid criteria stop here with a warning giving the minimum character count, and no
            // search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // to uncheck the advancedRadionButton
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the searched words and an opening parenthesis to the quick search title,
            // e.g. "Quick search 'abc' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper((string)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            // to toggle the advanceds search's fields to be on or off
            UpdateSearchWidget();
            
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Metamodel method that handles the processing of a partial view request to executed a Advanced Search on the Matching Results Grid
        /// </summary>
        /// <returns>An empty ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            // Same paging reset as the quick search, but the advanced parameters stay shown.
            Model.DisplayAdvancedParams.Value = true;
            
            // reset paging to the first page
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Also needs DefaultGridPageSize to be a valid integer.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // to uncheck the simpleRadionButton
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Metamodel method that handles the processing of a partial view request to toggle visibility of the advanced search fields
        /// </summary>
        /// <returns>An empty ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            // Assumes DisplayAdvancedParams.Value is non-null; the read of .Value.Value below
            // would throw on null.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // The state filter is forced per perspective and locked: Activate and Delete only
            // offer inactive operation types, Deactivate only active ones. A perspective outside
            // these cases leaves the state criterion untouched.
            switch (Model.CurrentPerspective)
            {
                
                case OperationTypeManagementBulkActionPerspectiveEnum.Activate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
                case OperationTypeManagementBulkActionPerspectiveEnum.Deactivate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
                    break;
                case OperationTypeManagementBulkActionPerspectiveEnum.Delete:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
            }
            
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Metamodel method that handles the processing of a partial view request to switch the paging style of the Matching Results Grid
        /// </summary>
        /// <returns>An empty ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {            
            // Paging restarts at the first page on every style change, so the grid is refreshed
            // with page 0 below.
            Model.PageNumber.Value = 0;
            // Flips between paging styles 0 and 1. A null style is not 0, so it falls to the else
            // branch and becomes 0; any value other than 0 also becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Metamodel method that handles the processing of a request to executed a reset SearchCriteria on the Matching Results Grid.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {            
            // Used to show in view that search was not executed even if criteria have values
            Model.SearchExecuted.Value = false;
            
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {                
                // A fresh criteria object is built whenever model storage is on, even if criteria
                // already exist, so stored filters never survive a reset; with storage off the
                // existing object is kept and only its order and paging are reset below.
                Model.SearchCriteria.Value = new OperationTypeSearchQueryParametersModel();                
            }                        
            
            // A reset always orders results by newest creation date first.
            Model.SearchCriteria.Value.OrderParam.Value = OperationTypeSearchOrderParamDataContract.ByCreatedOnDesc;
            Model.PageNumber.Value = 0;                 
            Model.StartIndex.Value = 1;
            // Needs DefaultGridPageSize to be a valid integer, as in the searches.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            PerformSearch(false);
            
            // Set to false again after PerformSearch, which may mark the search as executed, so
            // the view still shows the reset state although the grid now holds results.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Metamodel method that handles the processing of a request to saved a search on the Matching Results Grid.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            // Saving a search does nothing on this screen and returns an empty result.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            return result;
        }
        
        /// <summary>
        /// Metamodel method that handles the processing of a request to execute the metaaction ActivateOperationTypes of the screen
        /// </summary>
        /// <returns>The action result used by the controller action method</returns>
        protected virtual System.Web.Mvc.ActionResult ActivateOperationTypesInternal()
        {
            // The delegate gets a service client and the selected ids from
            // InvokeMultipleOperationTypeService, which also builds the success and warning
            // messages.
            ServiceInvoker multipleServiceMethodInvoker = delegate (AlneDex.Services.Community.Contracts.Operations.OperationsServiceClient client, 
                Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {             
                // Each request carries the current user context so the service runs the change as
                // that user.
                OperationTypeActivateRequestMessage serviceParams = new OperationTypeActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                
                serviceParams.OperationTypesToActivate = new EntityIdListDataRecord(selectedIds);
                
                
                client.OperationTypeActivate(serviceParams);
                
                
            };
            return InvokeMultipleOperationTypeService(multipleServiceMethodInvoker, 
                    BuildEntitiesSuccessMessages ("Community.Operations.OperationType", "OperationType", OperationTypeManagementBulkActionInitActionEnum.Activate), 
                    BuildBulkActionsWarningMessage("Community.Operations.OperationType", "OperationType", OperationTypeManagementBulkActionInitActionEnum.Activate));
        }




        /// <summary>
        /// Metamodel method that handles the processing of a request to execute the metaaction DeactivateOperationTypes of the screen
        /// </summary>
        /// <returns>The action result used by the controller action method</returns>
        protected virtual System.Web.Mvc.ActionResult DeactivateOperationTypesInternal()
        {
            // Same pattern as activation, with the selected ids sent as the operation types to
            // deactivate.
            ServiceInvoker multipleServiceMethodInvoker = delegate (AlneDex.Services.Community.Contracts.Operations.OperationsServiceClient client, 
                Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {             
                OperationTypeDeactivateRequestMessage serviceParams = new OperationTypeDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                
                serviceParams.OperationTypesToDeactivate = new EntityIdListDataRecord(selectedIds);
                
                
                client.OperationTypeDeactivate(serviceParams);
                
                
            };
            return InvokeMultipleOperationTypeService(multipleServiceMethodInvoker, 
                    BuildEntitiesSuccessMessages ("Community.Operations.OperationType", "OperationType", OperationTypeManagementBulkActionInitActionEnum.Deactivate), 
                    BuildBulkActionsWarningMessage("Community.Operations.OperationType", "OperationType", OperationTypeManagementBulkActionInitActionEnum.Deactivate));
        }




        /// <summary>
        /// Metamodel method that handles the processing of a request to execute the metaaction DeleteOperationTypes of the screen
        /// </summary>
        /// <returns>The action result used by the controller action method</returns>
        protected virtual System.Web.Mvc.ActionResult DeleteOperationTypesInternal()
        {
            // Deletion goes through the combined create/update/delete call with only
            // EntitiesToDelete set.
            ServiceInvoker multipleServiceMethodInvoker = delegate (AlneDex.Services.Community.Contracts.Operations.OperationsServiceClient client, 
                Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {             
                CUDOperationTypeRequestMessage serviceParams = new CUDOperationTypeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                
                serviceParams.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                
                
                client.CUDOperationType(serviceParams);
                
                
            };
            return InvokeMultipleOperationTypeService(multipleServiceMethodInvoker, 
                    BuildEntitiesSuccessMessages ("Community.Operations.OperationType", "OperationType", OperationTypeManagementBulkActionInitActionEnum.Delete), 
                    BuildBulkActionsWarningMessage("Community.Operations.OperationType", "OperationType", OperationTypeManagementBulkActionInitActionEnum.Delete));
        }


        #endregion
    }
}

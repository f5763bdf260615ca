/*
 * Copies bound advanced-search values into the model and defines the bulk-action endpoints for
 * TSAProviders: Activate, Deactivate, Delete, Print and SetDefault. Each endpoint runs the same
 * pipeline. It records the requested perspective, binds the grid selection into
 * Model.TSAProvidersSelected, checks credits and runs the before-action meta action. It then calls
 * its *TSAProvidersInternal implementation, runs the after-action meta action and records credit
 * use only when the action succeeded. When the credit or before-action check fails, a message is
 * queued and the view is re-rendered for normal requests, while Ajax requests get an empty result.
 * The *Internal methods at the end initialize the model and render the same view with a fixed
 * perspective, unless a redirect is already in progress.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Overwrites the model's search text, paging, ordering, display flags and provider filters
        /// with the _advancedSearchAjax field values, so those fields must already hold the
        /// request's values. Any field left empty replaces what the model held rather than keeping
        /// it.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // PageNumber, StartIdx and EndIdx are copied as given; nothing here derives the index
            // range from the page number, so the caller must send all three consistently.
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = _advancedSearchAjaxProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = _advancedSearchAjaxServerURL;
            Model.SearchCriteria.Value.TimeStampMode.Value = _advancedSearchAjaxTimeStampMode;
        }


        /// <summary>
        /// Activates the selected TSAProviders.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateTSAProviders(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Set first so that both model paths and the later internal action see the perspective
            // from this request.
            _currentPerspective = perspective;
            // With model storage on, the model is expected to exist already, so the raw selection
            // is applied straight away and the context URL is refreshed to match.
            if (ModelStorageEnabled)
            {
                ProcessActivateTSAProvidersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            
            // Without storage and with no model yet, InitializeModel builds it and is given the
            // selection processor and raw selection string, so the selection is applied as part of
            // initialization rather than afterwards.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                // The init action is recorded only on this path, where the model is built from
                // scratch for this request.
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, ProcessActivateTSAProvidersSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                // The page title comes from the screen's label lookup, keyed by ScreenCode and the
                // fixed sentence, so it follows the screen's localized text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"TSAProvider Bulk Action"));
            }

            // Stays an EmptyResult when a gate fails on an Ajax request, so the client receives no
            // markup and only the queued message is left.
            ActionResult result = new EmptyResult();

            // The credit check is keyed by controller and action name, without the ScreenCode
            // prefix that is used when crediting below.
            if (HasCreditsToPerformAction(@"TSAProviderManagementBulkAction.ActivateTSAProviders"))
            {
                // A false result from the before-action meta action skips the bulk operation
                // entirely, and the after-action step is not run either.
                if (ExecuteBeforeActionMetaAction(@"ActivateTSAProviders"))
                {
                    
                    result = ActivateTSAProvidersInternal();
                    
                    // Runs after every attempted operation, whether or not it succeeded; only the
                    // credit step below depends on success.
                    ExecuteAfterActionMetaAction(@"ActivateTSAProviders");
                    if (IsActionSuccesful())
                    {
                        // The view-credit key is prefixed with ScreenCode. For example, ScreenCode
                        // "S1" yields "S1.TSAProviderManagementBulkAction.ActivateTSAProviders",
                        // which differs from the unprefixed key checked above.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.ActivateTSAProviders", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"ActivateTSAProviders");
                    
                    // Normal requests need the page elements rebuilt before the view is rendered,
                    // so the queued failure message appears on a complete page.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; the before-action meta action and the
                // operation itself never run.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Parses the raw grid selection string into a selection list and loads it into
        /// TSAProvidersSelected, which is the set of providers the bulk operation acts on.
        /// Activate, Deactivate, Delete, Print and SetDefault each have their own processor with an
        /// identical body, so each can be overridden separately.
        /// </summary>
        protected virtual void ProcessActivateTSAProvidersSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.TSAProvidersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Deactivates the selected TSAProviders.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateTSAProviders(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Follows the same binding, credit and meta-action sequence as ActivateTSAProviders,
            // with every key and name switched to DeactivateTSAProviders.
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                ProcessDeactivateTSAProvidersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            
            // Builds the model with the deactivate selection processor when storage is off and no
            // model exists yet.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, ProcessDeactivateTSAProvidersSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"TSAProvider Bulk Action"));
            }

            ActionResult result = new EmptyResult();

            // The credit check and the meta-action names must stay in step with the
            // ScreenCode-prefixed key used for crediting below.
            if (HasCreditsToPerformAction(@"TSAProviderManagementBulkAction.DeactivateTSAProviders"))
            {
                if (ExecuteBeforeActionMetaAction(@"DeactivateTSAProviders"))
                {
                    
                    result = DeactivateTSAProvidersInternal();
                    
                    ExecuteAfterActionMetaAction(@"DeactivateTSAProviders");
                    // Credit is recorded only after the after-action meta action has run and the
                    // action reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.DeactivateTSAProviders", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"DeactivateTSAProviders");
                    
                    // Ajax callers get an EmptyResult here, while normal requests get the full
                    // view with the failure message.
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Replaces TSAProvidersSelected with the parsed grid selection before
        /// DeactivateTSAProvidersInternal runs.
        /// </summary>
        protected virtual void ProcessDeactivateTSAProvidersSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.TSAProvidersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Deletes the selected TSAProviders.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteTSAProviders(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Follows the same pipeline as the other bulk actions, keyed on DeleteTSAProviders.
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                ProcessDeleteTSAProvidersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            
            // As in the other actions, the delete selection processor is passed into
            // InitializeModel so the selection is bound while the model is built.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, ProcessDeleteTSAProvidersSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"TSAProvider Bulk Action"));
            }

            ActionResult result = new EmptyResult();

            // Credit is checked before the before-action meta action, so a user without credits
            // never reaches the delete.
            if (HasCreditsToPerformAction(@"TSAProviderManagementBulkAction.DeleteTSAProviders"))
            {
                if (ExecuteBeforeActionMetaAction(@"DeleteTSAProviders"))
                {
                    
                    result = DeleteTSAProvidersInternal();
                    
                    ExecuteAfterActionMetaAction(@"DeleteTSAProviders");
                    // Crediting depends on IsActionSuccesful, which is read after the after-action
                    // meta action has already run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.DeleteTSAProviders", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"DeleteTSAProviders");
                    
                    // On failure, normal requests re-render the page, while Ajax requests keep the
                    // EmptyResult.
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Supplies the set of providers for DeleteTSAProvidersInternal from the parsed grid
        /// selection.
        /// </summary>
        protected virtual void ProcessDeleteTSAProvidersSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.TSAProvidersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Prints the selected TSAProviders.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult PrintTSAProviders(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Print uses the same binding, credit and meta-action pipeline as the state-changing
            // bulk actions.
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                ProcessPrintTSAProvidersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, ProcessPrintTSAProvidersSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"TSAProvider Bulk Action"));
            }

            ActionResult result = new EmptyResult();

            // Printing is gated by credits just like activation or deletion, under its own action
            // key.
            if (HasCreditsToPerformAction(@"TSAProviderManagementBulkAction.PrintTSAProviders"))
            {
                if (ExecuteBeforeActionMetaAction(@"PrintTSAProviders"))
                {
                    
                    result = PrintTSAProvidersInternal();
                    
                    ExecuteAfterActionMetaAction(@"PrintTSAProviders");
                    // The print view is credited only when the action reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.PrintTSAProviders", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"PrintTSAProviders");
                    
                    // On a failed before-action check, normal requests re-render the page, while
                    // Ajax requests get an empty response.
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Fills TSAProvidersSelected with the parsed grid selection for PrintTSAProvidersInternal.
        /// </summary>
        protected virtual void ProcessPrintTSAProvidersSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.TSAProvidersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Sets the default TSAProviders.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SetDefaultTSAProviders(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // SetDefault takes a selection string like the other actions and binds it into
            // TSAProvidersSelected in the same way.
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                ProcessSetDefaultTSAProvidersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, ProcessSetDefaultTSAProvidersSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"TSAProvider Bulk Action"));
            }

            ActionResult result = new EmptyResult();

            // Credit is checked under the SetDefaultTSAProviders key; crediting below uses the
            // ScreenCode-prefixed form of the same name.
            if (HasCreditsToPerformAction(@"TSAProviderManagementBulkAction.SetDefaultTSAProviders"))
            {
                if (ExecuteBeforeActionMetaAction(@"SetDefaultTSAProviders"))
                {
                    
                    result = SetDefaultTSAProvidersInternal();
                    
                    ExecuteAfterActionMetaAction(@"SetDefaultTSAProviders");
                    // Credit is recorded only when the action succeeds, after the after-action
                    // meta action has run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.SetDefaultTSAProviders", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"SetDefaultTSAProviders");
                    
                    // On a failed before-action check, only normal requests rebuild elements and
                    // get the view, while Ajax requests receive the EmptyResult.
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Loads the parsed grid selection into TSAProvidersSelected for
        /// SetDefaultTSAProvidersInternal.
        /// </summary>
        protected virtual void ProcessSetDefaultTSAProvidersSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.TSAProvidersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Renders the bulk-action screen in the Activate perspective. It initializes the model
        /// first, returns early if that started a redirect, and otherwise sets up elements and the
        /// grid title before setting the perspective.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            InitModel();
            // If initialization started a redirect, nothing is rendered, so no view is written
            // into a response that is being redirected.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, element setup is skipped, but the grid title
            // and perspective are still applied.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();

            // The perspective is set last, just before rendering, so the view shows the Activate
            // mode whatever the model held before.
            Model.CurrentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.Activate;
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same sequence as ActivateInternal, ending in the Deactivate perspective.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();

            // Fixes the rendered perspective to Deactivate regardless of the value stored earlier
            // in the model.
            Model.CurrentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.Deactivate;
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same sequence as ActivateInternal, ending in the Delete perspective.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();

            // The Delete perspective is applied after the grid title is set and immediately before
            // the view is returned.
            Model.CurrentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same sequence as the other *Internal methods, ending in the Print perspective.
        /// </summary>
        protected virtual ActionResult PrintInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                // Before building elements, the redirect flag is checked once more, and an
                // EmptyResult is returned if it is set.
                if (IsRequestBeingRedirected)
                {
                    return new EmptyResult();
                }
                InitializeElements();
            }
            SetUpGridTitle();

            // The view is rendered in the Print perspective once the model, elements and grid
            // title are ready.
            Model.CurrentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.Print;
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same sequence as ActivateInternal, ending in the SetDefault perspective.
        /// </summary>
        protected virtual ActionResult SetDefaultInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();

            // The SetDefault perspective is set last so the view renders that mode for the current
            // model.
            Model.CurrentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.SetDefault;
            return View(ViewName, Model);
        }

    }
}

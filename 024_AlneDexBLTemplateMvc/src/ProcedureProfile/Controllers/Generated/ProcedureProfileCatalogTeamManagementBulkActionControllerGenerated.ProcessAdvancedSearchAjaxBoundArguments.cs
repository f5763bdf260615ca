/*
 * Binds request arguments into the shared Model for a screen that activates, deactivates or
 * deletes a grid selection of procedure teams, and runs each of those actions behind a credit
 * check and before/after hooks. Each public action first copies its catalog arguments into
 * per-action fields. It then either binds them into the model at once, when ModelStorageEnabled is
 * true, or hands its two Process methods and the raw arguments to InitializeModel when no model
 * exists yet. Credits are checked before the action runs but charged only after the internal
 * action returns and IsActionSuccesful reports success. The three perspective methods at the end
 * initialize the model, set up elements and the grid title, and render the view for one fixed
 * perspective.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.UIElements;
    using Fenlalio.CommonLibrary.MvcLib.UIElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Validation;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Mappings;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Services;

    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated :
                BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        #region Assignment of Controller Arguments

        /// <summary>
        /// Assigns bound arguments values to
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // The fifteen _advancedSearchAjax fields are written through as they stand, with no
            // null or range check here. The method reads Model.SearchCriteria.Value, so Model and
            // its SearchCriteria must already exist when it is called.
            Model.SearchCriteria.Value.CatalogName.Value = _advancedSearchAjaxCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = _advancedSearchAjaxCatalogVersion;
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // Paging and display state (PageNumber, CurrentPagingStyle, DisplayAdvancedParams,
            // SearchExecuted) lives on the model itself, while the filter values and the
            // StartIdx/EndIdx window go into SearchCriteria.Value.
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
            Model.SearchCriteria.Value.OriginSide.Value = _advancedSearchAjaxOriginSide;
            Model.SearchCriteria.Value.TeamDefault.Value = _advancedSearchAjaxTeamDefault;
        }

        #region Assignment of Controller Action AdvancedSearchAjax

        #endregion

        #region Assignment of Controller Action ActivateProcedureTeams

        /// <summary>
        /// Assigns bound arguments values to
        /// </summary>
        protected virtual void ProcessActivateProcedureTeamsBoundArguments()
        {
            // Only the catalog name and version are bound for this action. The fields are assigned
            // by ActivateProcedureTeams at its start, so calling this before that point would
            // write whatever values the fields held before.
            Model.SearchCriteria.Value.CatalogName.Value = _activateProcedureTeamsCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = _activateProcedureTeamsCatalogVersion;
        }

        /// <summary>
        /// Assigns selection arguments values to
        /// </summary>
        /// <param name='catalogName'></param>
        /// <param name='catalogVersion'></param>
        /// <param name='tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection'>in which process note</param>
        protected virtual void ProcessActivateProcedureTeamsSelectionArguments(string catalogName, Int32? catalogVersion, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // catalogName and catalogVersion are not read here. The parameter list mirrors the
            // arguments that ActivateProcedureTeams passes to InitializeModel together with this
            // method. ParseGridSelection turns the raw grid selection string into the list stored
            // in ProcedureTeamsSelected.
            Model.ProcedureTeamsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion

        #region Assignment of Controller Action DeactivateProcedureTeams

        /// <summary>
        /// Assigns bound arguments values to
        /// </summary>
        protected virtual void ProcessDeactivateProcedureTeamsBoundArguments()
        {
            // This binds the catalog fields that DeactivateProcedureTeams assigns at its start; it
            // is otherwise the same as the activate binding.
            Model.SearchCriteria.Value.CatalogName.Value = _deactivateProcedureTeamsCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = _deactivateProcedureTeamsCatalogVersion;
        }

        /// <summary>
        /// Assigns selection arguments values to
        /// </summary>
        /// <param name='catalogName'></param>
        /// <param name='catalogVersion'></param>
        /// <param name='tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection'>in which process note</param>
        protected virtual void ProcessDeactivateProcedureTeamsSelectionArguments(string catalogName, Int32? catalogVersion, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // This fills the same ProcedureTeamsSelected as the activate and delete actions, so
            // whichever action runs, it works on the grid rows sent with that request.
            Model.ProcedureTeamsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion

        #region Assignment of Controller Action DeleteProcedureTeams

        /// <summary>
        /// Assigns bound arguments values to
        /// </summary>
        protected virtual void ProcessDeleteProcedureTeamsBoundArguments()
        {
            // This binds the catalog fields that DeleteProcedureTeams assigns at its start; it is
            // otherwise the same as the activate binding.
            Model.SearchCriteria.Value.CatalogName.Value = _deleteProcedureTeamsCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = _deleteProcedureTeamsCatalogVersion;
        }

        /// <summary>
        /// Assigns selection arguments values to
        /// </summary>
        /// <param name='catalogName'></param>
        /// <param name='catalogVersion'></param>
        /// <param name='tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection'>in which process note</param>
        protected virtual void ProcessDeleteProcedureTeamsSelectionArguments(string catalogName, Int32? catalogVersion, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The catalog parameters are unused, as in the other selection methods. Only the
            // parsed grid selection reaches the model.
            Model.ProcedureTeamsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion
        #endregion

        #region Generated Part of Action ActivateProcedureTeams

        /// <summary>
        /// ActivateProcedureTeams action is
        /// </summary>
        /// <param name='catalogName'></param>
        /// <param name='catalogVersion'></param>
        /// <param name='tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection'>in which process note</param>
        /// <returns>The result of the action, or the view together with the model when the action could not be executed.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateProcedureTeams(ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, string catalogName, Int32? catalogVersion, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            #region Assign action variables
            // The perspective from the request replaces the stored one even when it is null. Both
            // model paths below then see this value.
            _currentPerspective = perspective;
            _activateProcedureTeamsCatalogName = catalogName;
            _activateProcedureTeamsCatalogVersion = catalogVersion;
            // Bind values to model only if the controller is still waiting for model initialization, when controller initialization is enabled.
            if (ModelStorageEnabled)
            {
                // When model storage is enabled, the arguments are bound straight into the
                // existing model: bound values first, then the selection. UpdateCurrentContextUrl
                // runs only after both are in the model.
                ProcessActivateProcedureTeamsBoundArguments();
                ProcessActivateProcedureTeamsSelectionArguments(catalogName, catalogVersion, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            // Despite its name, this flag records whether the credit check passed, not whether
            // credits were charged. Charging happens only after a successful run.
            bool _creditsHasBeenConsumed_ = false;
            #endregion
            // Initialize the model if it has not been initialized yet.

            #region Controller Model Initialization
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective =perspective;
                }
                // _currentInitAction is assigned only on this initialization path. When model
                // storage is enabled, the currentInitAction argument is ignored.
                _currentInitAction =currentInitAction;
                // The process methods are passed as delegates with the raw arguments. On this path
                // the binding happens inside model initialization rather than before it.
                InitializeModel(false, ProcessActivateProcedureTeamsBoundArguments, ProcessActivateProcedureTeamsSelectionArguments, catalogName, catalogVersion, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// The page name is read from the screen label text for ScreenCode, with "Procedure
				// Team Bulk Action" as the label key. It is set only when the model was just
				// created.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }
            // The credit check runs on both model paths, after the model exists. Its key is
            // "ProcedureProfileCatalogTeamManagementBulkAction.ActivateProcedureTeams" without the
            // ScreenCode prefix that the charge below uses.
            _creditsHasBeenConsumed_ = HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.ActivateProcedureTeams");
            #endregion


            #region Controller Action Execution
            // EmptyResult is the default. For an AJAX request that fails the credit or
            // before-action check, this empty result is returned, and only the added message
            // records the failure.
            ActionResult result = new EmptyResult();
            if (_creditsHasBeenConsumed_)
            {
                // When the before-action hook returns false, ActivateProcedureTeamsInternal is
                // never called and no credits are charged.
                if (ExecuteBeforeActionMetaAction("ActivateProcedureTeams"))
                {
				    
                    result = ActivateProcedureTeamsInternal();
                    // The after-action hook runs whether or not the action succeeded, and before
                    // the success check.
                    ExecuteAfterActionMetaAction("ActivateProcedureTeams");
                    // If the action has executed succesful credits should be consumed
                    if (IsActionSuccesful())
                    {
                        // The charge key is ScreenCode followed by
                        // ".ProcedureProfileCatalogTeamManagementBulkAction.ActivateProcedureTeams".
                        // For example, a ScreenCode of "PP" gives
                        // "PP.ProcedureProfileCatalogTeamManagementBulkAction.ActivateProcedureTeams",
                        // along with the controller name and the "BusinessLine" category.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.ActivateProcedureTeams" , "ProcedureProfileCatalogTeamManagementBulkAction","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateProcedureTeams");
                    if (!Request.IsAjaxRequest())
                    {
                        // A full page request needs its elements rebuilt before the view is
                        // rendered with the failure message. AJAX requests skip this and get the
                        // empty result.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                // On insufficient credits, neither hook runs and the internal action is skipped.
                // Only the message and, for a non-AJAX request, a re-rendered view are produced.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            #endregion

            return result;
        }


        #endregion

        #region Generated Part of Action DeactivateProcedureTeams

        /// <summary>
        /// DeactivateProcedureTeams action is
        /// </summary>
        /// <param name='catalogName'></param>
        /// <param name='catalogVersion'></param>
        /// <param name='tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection'>in which process note</param>
        /// <returns>The result of the action, or the view together with the model when the action could not be executed.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateProcedureTeams(ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, string catalogName, Int32? catalogVersion, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            #region Assign action variables
            // This follows the same order as ActivateProcedureTeams: the perspective first, then
            // the catalog fields that ProcessDeactivateProcedureTeamsBoundArguments reads.
            _currentPerspective = perspective;
            _deactivateProcedureTeamsCatalogName = catalogName;
            _deactivateProcedureTeamsCatalogVersion = catalogVersion;
            // Bind values to model only if the controller is still waiting for model initialization, when controller initialization is enabled.
            if (ModelStorageEnabled)
            {
                // Bound values go before the selection, and the context URL is updated only after
                // both, as in the activate action.
                ProcessDeactivateProcedureTeamsBoundArguments();
                ProcessDeactivateProcedureTeamsSelectionArguments(catalogName, catalogVersion, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            // This holds the result of the credit check, not a record of consumption.
            bool _creditsHasBeenConsumed_ = false;
            #endregion
            // Initialize the model if it has not been initialized yet.

            #region Controller Model Initialization
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective =perspective;
                }
                // Only this initialization path takes currentInitAction from the request.
                _currentInitAction =currentInitAction;
                // The deactivate process methods go to InitializeModel as delegates, with the raw
                // catalog and selection arguments.
                InitializeModel(false, ProcessDeactivateProcedureTeamsBoundArguments, ProcessDeactivateProcedureTeamsSelectionArguments, catalogName, catalogVersion, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }
            // The credit check uses the unprefixed
            // "ProcedureProfileCatalogTeamManagementBulkAction.DeactivateProcedureTeams" key. The
            // charge below adds the ScreenCode prefix.
            _creditsHasBeenConsumed_ = HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.DeactivateProcedureTeams");
            #endregion


            #region Controller Action Execution
            ActionResult result = new EmptyResult();
            if (_creditsHasBeenConsumed_)
            {
                // A false result from the before-action hook skips
                // DeactivateProcedureTeamsInternal and any charge.
                if (ExecuteBeforeActionMetaAction("DeactivateProcedureTeams"))
                {
				    
                    result = DeactivateProcedureTeamsInternal();
                    // The after-action hook runs regardless of the outcome, before
                    // IsActionSuccesful is checked.
                    ExecuteAfterActionMetaAction("DeactivateProcedureTeams");
                    // If the action has executed succesful credits should be consumed
                    if (IsActionSuccesful())
                    {
                        // Credits are charged under the ScreenCode-prefixed deactivate key only
                        // when the action reports success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.DeactivateProcedureTeams" , "ProcedureProfileCatalogTeamManagementBulkAction","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateProcedureTeams");
                    // Only full page requests re-render the view with the failure message. AJAX
                    // requests keep the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                // Without enough credits, the hooks and the internal action are all skipped.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            #endregion

            return result;
        }


        #endregion

        #region Generated Part of Action DeleteProcedureTeams

        /// <summary>
        /// DeleteProcedureTeams action is
        /// </summary>
        /// <param name='catalogName'></param>
        /// <param name='catalogVersion'></param>
        /// <param name='tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection'>in which process note</param>
        /// <returns>The result of the action, or the view together with the model when the action could not be executed.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteProcedureTeams(ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, string catalogName, Int32? catalogVersion, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            #region Assign action variables
            // Same sequence as the other two actions, with the delete-specific catalog fields.
            _currentPerspective = perspective;
            _deleteProcedureTeamsCatalogName = catalogName;
            _deleteProcedureTeamsCatalogVersion = catalogVersion;
            // Bind values to model only if the controller is still waiting for model initialization, when controller initialization is enabled.
            if (ModelStorageEnabled)
            {
                // This binds into the existing model, selection after bound values, before the
                // context URL update.
                ProcessDeleteProcedureTeamsBoundArguments();
                ProcessDeleteProcedureTeamsSelectionArguments(catalogName, catalogVersion, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            bool _creditsHasBeenConsumed_ = false;
            #endregion
            // Initialize the model if it has not been initialized yet.

            #region Controller Model Initialization
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective =perspective;
                }
                // currentInitAction is taken from the request only when the model is created here.
                _currentInitAction =currentInitAction;
                // The delete process methods are handed to InitializeModel with the raw arguments,
                // so binding happens during initialization.
                InitializeModel(false, ProcessDeleteProcedureTeamsBoundArguments, ProcessDeleteProcedureTeamsSelectionArguments, catalogName, catalogVersion, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }
            // The credit check key is unprefixed, while the charge key below starts with
            // ScreenCode.
            _creditsHasBeenConsumed_ = HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.DeleteProcedureTeams");
            #endregion


            #region Controller Action Execution
            ActionResult result = new EmptyResult();
            if (_creditsHasBeenConsumed_)
            {
                if (ExecuteBeforeActionMetaAction("DeleteProcedureTeams"))
                {
				    
                    // DeleteProcedureTeamsInternal runs only when both the credit check and the
                    // before-action hook passed.
                    result = DeleteProcedureTeamsInternal();
                    ExecuteAfterActionMetaAction("DeleteProcedureTeams");
                    // If the action has executed succesful credits should be consumed
                    if (IsActionSuccesful())
                    {
                        // The charge is made only after success, under the ScreenCode-prefixed
                        // delete key with the same controller name and "BusinessLine" category.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.DeleteProcedureTeams" , "ProcedureProfileCatalogTeamManagementBulkAction","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteProcedureTeams");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                // On insufficient credits, only the message is added. A view is rendered for
                // non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            #endregion

            return result;
        }


        #endregion

        #region Generated Part of Action ActivateInternal

        /// <summary>
        /// ActivateInternal action is
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            // InitModel runs first so that a redirect it starts is seen before any rendering. In
            // that case, the empty result keeps the view from being written over the redirect.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                // Element setup can be suppressed through AvoidInitializingElements, while the
                // grid title is still set up below.
                InitializeElements();
            }
            SetUpGridTitle();
            // The perspective is set last, after the grid title, so the rendered view always gets
            // Activate whatever the model held before.
            Model.CurrentPerspective = ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate;
            return View(ViewName, Model);
        }
        #endregion

        #region Generated Part of Action DeactivateInternal

        /// <summary>
        /// DeactivateInternal action is
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            // This follows the same sequence as ActivateInternal: init, redirect check, optional
            // elements, grid title, and then a fixed perspective.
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
            // The perspective is forced to Deactivate just before rendering.
            Model.CurrentPerspective = ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate;
            return View(ViewName, Model);
        }
        #endregion

        #region Generated Part of Action DeleteInternal

        /// <summary>
        /// DeleteInternal action is
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            // InitModel runs before the redirect check, and a redirect returns an empty result
            // instead of the view.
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
            // The perspective is forced to Delete just before rendering, after the grid title is
            // set up.
            Model.CurrentPerspective = ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);
        }
        #endregion
    }
}

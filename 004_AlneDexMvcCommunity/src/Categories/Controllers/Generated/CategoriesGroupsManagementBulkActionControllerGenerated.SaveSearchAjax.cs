/*
 * Part of an abstract controller for bulk management of category groups: three search actions that
 * differ only in which query arguments they accept, three actions that take a grid selection of
 * category groups, and three wrappers that render the view under a fixed activate, deactivate or
 * delete perspective. Every public action first stores its perspective and arguments in controller
 * fields. When model storage is enabled, it copies them into the model and refreshes the context
 * URL. It then runs the same gated pipeline: a credit check, a before meta action, the matching
 * internal method, an after meta action, and a credit charge only on success. When either gate
 * fails, it adds a message and, for non-AJAX requests only, re-renders the current view.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.SecurityModel;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandler;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.Translator.Services.Contracts.Constants;

using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    /// <summary>Controller generated for Community.Categories.CategoriesGroupsManagementBulkAction
    /// </summary>
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
    {
        #region Action: SaveSearchAjax

        /// <summary>AJAX enabled Action for SaveSearchAjax.
        /// </summary>
        /// <param name="perspective">Perspective</param>
        /// <param name="currentInitAction">CurrentInitAction</param>
        /// <param name="popupModelKey">PopupModelKey</param>
        /// <param name="allWords2Search">AllWords2Search</param>
        /// <param name="pageNumber">PageNumber</param>
        /// <param name="startIdx">StartIdx</param>
        /// <param name="endIdx">EndIdx</param>
        /// <param name="currentPagingStyle">CurrentPagingStyle</param>
        /// <param name="displayAdvancedParams">DisplayAdvancedParams</param>
        /// <param name="orderParam">OrderParam</param>
        /// <param name="searchExecuted">SearchExecuted</param>
        /// <param name="name">Name</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, System.String popupModelKey, System.String allWords2Search, Nullable<System.Int32> pageNumber, Nullable<System.Int64> startIdx, Nullable<System.Int64> endIdx, Nullable<System.Int32> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<CategoriesGroupsSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, System.String name)
        {

            // The fields must be filled before ProcessSaveSearchAjaxBoundArguments runs, because
            // that method reads the fields rather than the parameters; currentInitAction is
            // accepted but not stored here.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            
            // When model storage is disabled, the arguments live only in the fields and the model
            // is left as it was; the credit and meta-action pipeline below runs either way.
            if (ModelStorageEnabled)
            {
                // This runs before the credit check, so even a request that is refused below
                // leaves the new search values on the model that a non-AJAX refusal re-renders.
                ProcessSaveSearchAjaxBoundArguments();

                // Called only after the model holds the new arguments, so the URL update sees the
                // updated state.
                UpdateCurrentContextUrl();
            }



            // Default result: an AJAX request that fails either gate below receives this empty
            // response, and the added message is its only effect.
            ActionResult actionResult = new EmptyResult();

            // The check uses the key without the screen-code prefix, while the charge on success
            // adds this.ScreenCode and a dot in front of the same text.
            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.SaveSearchAjax"))
            {
                // A false result from the before meta action skips the internal method, the after
                // meta action and any charge.
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {

                    // The result of the internal method is returned unchanged, whatever the after
                    // meta action or the success check decide.
                    actionResult = SaveSearchAjaxInternal();

                    // Runs whether or not the internal method succeeded; only the credit charge
                    // depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only when the action succeeded, so a failed save
                        // consumes nothing even though it passed the credit check.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.SaveSearchAjax", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // Non-AJAX requests get the full page back with the failure message, so the
                    // elements are initialized before rendering; AJAX requests keep the
                    // EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {

                // Reached when the caller lacks credits for this action; neither meta action nor
                // the internal method runs.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }


            return actionResult;
        }

        /// <summary>Method for processing arguments passed as route parameters or request form values, action is called on model storage enabled.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Each argument overwrites its model value as given, so a null argument clears a
            // previously stored value instead of keeping it; popupModelKey stays only in its field
            // and is not copied into the model here.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            // StartIdx and EndIdx go into the search criteria, while PageNumber and
            // CurrentPagingStyle go onto the model itself, so paging state is split across two
            // objects.
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            // The order parameter is nullable, so omitting it from the request leaves the criteria
            // with no order value.
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
        }
        
        #endregion
        
        #region Action QuickSearchAjax

        /// <summary>AJAX enabled Action for QuickSearchAjax.
        /// </summary>
        /// <param name="perspective">Perspective</param>
        /// <param name="currentInitAction">CurrentInitAction</param>
        /// <param name="allWords2Search">AllWords2Search</param>
        /// <param name="displayAdvancedParams">DisplayAdvancedParams</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, Nullable<System.Boolean> displayAdvancedParams)
        {

            // Quick search binds only the free-text words and the advanced-parameters flag;
            // paging, order, name and search-executed state are not changed by this action.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            if (ModelStorageEnabled)
            {
                // Because only two values are copied, any paging or ordering left on the model by
                // an earlier search carries over into this one.
                ProcessQuickSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }



            ActionResult actionResult = new EmptyResult();

            // The gating and charging below follow the same order as in SaveSearchAjax, keyed with
            // the QuickSearchAjax action name.
            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {

                    // The search itself happens in QuickSearchAjaxInternal, after the bound words
                    // are already on the model.
                    actionResult = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.QuickSearchAjax", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {

                // Insufficient credits: the bound words stay on the model, and only a non-AJAX
                // caller sees them re-rendered with the message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }


            return actionResult;
        }

        /// <summary>Method for processing arguments passed as route parameters or request form values, action is called on model storage enabled.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // A null or empty search string is written as is; there is no trimming or defaulting
            // at this point.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        
        #endregion

        #region Action AdvancedSearchAjax

        /// <summary>AJAX enabled Action for AdvancedSearchAjax.
        /// </summary>
        /// <param name="perspective">Perspective</param>
        /// <param name="currentInitAction">CurrentInitAction</param>
        /// <param name="allWords2Search">AllWords2Search</param>
        /// <param name="pageNumber">PageNumber</param>
        /// <param name="startIdx">StartIdx</param>
        /// <param name="endIdx">EndIdx</param>
        /// <param name="currentPagingStyle">CurrentPagingStyle</param>
        /// <param name="displayAdvancedParams">DisplayAdvancedParams</param>
        /// <param name="orderParam">OrderParam</param>
        /// <param name="searchExecuted">SearchExecuted</param>
        /// <param name="name">Name</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, Nullable<System.Int32> pageNumber, Nullable<System.Int64> startIdx, Nullable<System.Int64> endIdx, Nullable<System.Int32> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<CategoriesGroupsSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, System.String name)
        {

            // Advanced search takes the same argument set as SaveSearchAjax except popupModelKey,
            // and keeps it in its own set of fields, so the two actions do not read each other's
            // values.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            
            if (ModelStorageEnabled)
            {
                // Copies all nine values into the model, mirroring
                // ProcessSaveSearchAjaxBoundArguments field for field.
                ProcessAdvancedSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }



            ActionResult actionResult = new EmptyResult();

            // Credit key, meta-action name and charge key all use AdvancedSearchAjax, so this
            // action is metered separately from the quick and save searches.
            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {

                    actionResult = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.AdvancedSearchAjax", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {

                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }


            return actionResult;
        }

        /// <summary>Method for processing arguments passed as route parameters or request form values, action is called on model storage enabled.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // As in the save-search binding, a null argument replaces whatever value the criteria
            // held before.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
        }
        
        #endregion

        #region Action ActivateCategoriesGroups

        /// <summary>
        /// Bulk activation of the category groups chosen in the result grid; the long parameter
        /// name carries the grid's selection string as posted, and only the selection is bound, not
        /// any search arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateCategoriesGroups(CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {

            // Only the perspective is stored in a field; the selection string is passed straight
            // to the binding method instead of being kept.
            _currentPerspective = perspective;
            
            if (ModelStorageEnabled)
            {
                // Runs only with model storage enabled; otherwise the posted selection is not
                // written to CategoriesGroupsSelected by this action.
                ProcessActivateCategoriesGroupsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                UpdateCurrentContextUrl();
            }



            ActionResult actionResult = new EmptyResult();

            // The same credit and meta-action gates as the search actions apply, under the
            // ActivateCategoriesGroups key.
            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.ActivateCategoriesGroups"))
            {
                if (ExecuteBeforeActionMetaAction("ActivateCategoriesGroups"))
                {

                    // ActivateCategoriesGroupsInternal works on whatever CategoriesGroupsSelected
                    // holds once the binding above has run.
                    actionResult = ActivateCategoriesGroupsInternal();

                    ExecuteAfterActionMetaAction("ActivateCategoriesGroups");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.ActivateCategoriesGroups", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateCategoriesGroups");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {

                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }


            return actionResult;
        }

        /// <summary>Method for processing arguments bound to selections in tables and grids, action is called on model storage enabled.
        /// </summary>
        protected virtual void ProcessActivateCategoriesGroupsSelectionArguments(System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The selection string is parsed into a list by ParseGridSelection and then replaces
            // the model's selected set through SetValueFromSelectionList, rather than being merged
            // into it.
            Model.CategoriesGroupsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        #endregion
        #region Action DeactivateCategoriesGroups

        /// <summary>
        /// Bulk deactivation, with the same shape as ActivateCategoriesGroups; only the action name
        /// used for credits, meta actions and the internal method differs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateCategoriesGroups(CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {

            _currentPerspective = perspective;
            
            if (ModelStorageEnabled)
            {
                // Binds the grid selection into the same CategoriesGroupsSelected value that the
                // activate and delete actions use.
                ProcessDeactivateCategoriesGroupsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                UpdateCurrentContextUrl();
            }



            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.DeactivateCategoriesGroups"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateCategoriesGroups"))
                {

                    // The deactivation itself is done by DeactivateCategoriesGroupsInternal on the
                    // bound selection.
                    actionResult = DeactivateCategoriesGroupsInternal();

                    ExecuteAfterActionMetaAction("DeactivateCategoriesGroups");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.DeactivateCategoriesGroups", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateCategoriesGroups");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {

                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }


            return actionResult;
        }

        /// <summary>Method for processing arguments bound to selections in tables and grids, action is called on model storage enabled.
        /// </summary>
        protected virtual void ProcessDeactivateCategoriesGroupsSelectionArguments(System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same parsing and replacement as the activate binding, so the three selection actions
            // stay interchangeable on the model side.
            Model.CategoriesGroupsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        #endregion
        #region Action DeleteCategoriesGroups

        /// <summary>
        /// Bulk deletion of the selected category groups, gated and charged under the
        /// DeleteCategoriesGroups key exactly as the other two selection actions are.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteCategoriesGroups(CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {

            _currentPerspective = perspective;
            
            if (ModelStorageEnabled)
            {
                // Without model storage, the delete runs against the selection the model already
                // held, since the new one is not bound.
                ProcessDeleteCategoriesGroupsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                UpdateCurrentContextUrl();
            }



            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.DeleteCategoriesGroups"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteCategoriesGroups"))
                {

                    // A refused before meta action never reaches this call, so nothing is deleted
                    // when that gate fails.
                    actionResult = DeleteCategoriesGroupsInternal();

                    ExecuteAfterActionMetaAction("DeleteCategoriesGroups");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.DeleteCategoriesGroups", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteCategoriesGroups");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {

                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }


            return actionResult;
        }

        /// <summary>Method for processing arguments bound to selections in tables and grids, action is called on model storage enabled.
        /// </summary>
        protected virtual void ProcessDeleteCategoriesGroupsSelectionArguments(System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Replaces the selected set with the parsed grid selection before the delete runs.
            Model.CategoriesGroupsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        #endregion
        
        #region Specific action wrapper methods
        
        #region ActivateInternal

        /// <summary>
        /// Renders the screen in the Activate perspective: initialize the model, stop if a redirect
        /// is pending, set up elements and the grid title, then return the view.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            // InitModel comes first because the redirect check, element setup and grid title all
            // depend on the state it prepares.
            InitModel();
            // When InitModel has started a redirect, an empty result is returned, so no view is
            // rendered over the redirect and the perspective is not set.
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // Element initialization can be turned off through AvoidInitializingElements; the grid
            // title and perspective are still set in that case.
            if (!AvoidInitializingElements)
                InitializeElements();

        	SetUpGridTitle();

            // Assigned after all setup, so the view always renders with the Activate perspective,
            // whatever value the model held before.
            Model.CurrentPerspective = CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate;

            return View(ViewName, Model);

        }
        
        #endregion
        #region DeactivateInternal

        /// <summary>
        /// Same sequence as ActivateInternal, ending in the Deactivate perspective.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
                InitializeElements();

        	SetUpGridTitle();

            // The fixed Deactivate value replaces any perspective the model already held before
            // the view renders.
            Model.CurrentPerspective = CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate;

            return View(ViewName, Model);

        }
        
        #endregion
        #region DeleteInternal

        /// <summary>
        /// Same sequence as ActivateInternal, ending in the Delete perspective.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
                InitializeElements();

        	SetUpGridTitle();

            // The Delete perspective is fixed here rather than taken from the request, just before
            // the view is built.
            Model.CurrentPerspective = CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete;

            // Returns the view named by ViewName with the prepared model, the same view the gated
            // actions re-render on failure.
            return View(ViewName, Model);

        }
        
        #endregion
 
        
        #endregion
    }
}

/*
 * Binds request arguments for several actions of a bulk-action management screen into the
 * controller's model, then runs each action behind a credit check and before/after hooks. Each
 * public action first copies its parameters into per-action fields, or passes a grid selection
 * string on directly. When model storage is enabled, the matching Process method applies them to
 * the model at once. When storage is off and no model exists yet, that method is handed to
 * InitializeModel as a callback so the values land during initialization. After the internal
 * action, credits are charged only on success; on a denied path only non-Ajax requests get the
 * view re-rendered.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        #region Action SaveSearchAjax
        /// <summary>
        /// Applies the thirteen SaveSearchAjax fields to the model. Paging, display and
        /// search-executed flags go on the model itself, and every search filter goes into
        /// SearchCriteria.Value, which must already be non-null. Each field is assigned as is, so a
        /// null field clears the model value rather than keeping the earlier one.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _saveSearchAjaxCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
        }
        #endregion

        #region Action QuickSearchAjax
        /// <summary>
        /// Both GET and POST reach this action, so the same argument binding serves links and form
        /// or Ajax posts.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Arguments are parked in fields before any model work, because the bound-arguments
            // method reads them from these fields, possibly later from inside InitializeModel.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // Only process bound arguments at this time if the model has been cached in the current context.
            if (ModelStorageEnabled)
            {
                // With a stored model, the arguments are applied immediately and the context URL
                // is updated to reflect them.
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Only a request with storage disabled and no model builds one here. The
            // bound-arguments method goes in as the callback, and the selection callback and its
            // argument are null because this action takes no grid selection.
            if (!ModelStorageEnabled && Model == null)
            {
                // All elements are not initialized here. element initialization occurs in later steps.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                // call to generated subclassed expanded value wrapper.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
            }

            // Starts as an empty result, so an Ajax request that is refused by the credit check or
            // the before hook gets an empty response instead of a view.
            var rv = (ActionResult)new EmptyResult();
            // The credit check key is the controller and action name only, without ScreenCode,
            // unlike the key used when charging below.
            if(HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.QuickSearchAjax"))
            {
                // A false result from the before hook skips both the internal action and the after
                // hook.
                if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    rv = QuickSearchAjaxInternal();

                    // The after hook runs whatever the internal action returned, before success is
                    // tested.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    // Credits are charged only when the action reports success, under the key
                    // ScreenCode +
                    // ".ProcedureTypeValidationCatalogManagementBulkAction.QuickSearchAjax".
                    if(IsActionSuccesful())
                    {
                        // Credit-related code
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagementBulkAction.QuickSearchAjax", "ProcedureTypeValidationCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // For a normal page request, elements are initialized before the view is built
                    // so the refusal message appears on a fully populated page.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rv = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when credits are insufficient; the message is queued and the same Ajax
                // and non-Ajax split as the hook failure applies.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rv = View(ViewName, Model);
                }
            }

            return rv;
        }

        /// <summary>
        /// Quick search touches only the free-text words and the advanced-panel flag; every other
        /// criterion on the model keeps its value.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion

        #region Action AdvancedSearchAjax
        /// <summary>
        /// Takes every search, paging and ordering argument. The dates arrive as strings and are
        /// parsed here rather than by model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
        {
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
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxCatalogVersion = catalogVersion;

            // DateTime.TryParse uses the current culture. A null, empty or unreadable value such
            // as "abc" yields null, so that date bound drops out of the search instead of failing
            // the request.
            if(DateTime.TryParse(createDateFrom, out var lc_createDateFromValue))
            {
                _advancedSearchAjaxCreateDateFrom = lc_createDateFromValue;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }

            // Same parsing rule for the upper date bound; each bound is parsed on its own, so one
            // bad date does not clear the other.
            if(DateTime.TryParse(createDateTo, out var lc_createDateToValue))
            {
                _advancedSearchAjaxCreateDateTo = lc_createDateToValue;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }

            // Only process bound arguments at this time if the model has been cached in the current context.
            if (ModelStorageEnabled)
            {
                // Applies all thirteen advanced fields to the stored model, including nulls for
                // the arguments that were not sent.
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                // All elements are not initialized here. element initialization occurs in later steps.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Here the advanced bound-arguments method is the callback, so a freshly built
                // model receives the full criteria set.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                // call to generated subclassed expanded value wrapper.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
            }

            var rv = (ActionResult)new EmptyResult();
            // Same gate as the quick search, with this action's own credit key.
            if(HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.AdvancedSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    rv = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    // Charging key: ScreenCode followed by
                    // ".ProcedureTypeValidationCatalogManagementBulkAction.AdvancedSearchAjax".
                    if(IsActionSuccesful())
                    {
                        // Credit-related code
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagementBulkAction.AdvancedSearchAjax", "ProcedureTypeValidationCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // The refusal message is added for both request kinds; only non-Ajax requests
                    // also get a rendered view.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rv = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rv = View(ViewName, Model);
                }
            }

            return rv;
        }

        /// <summary>
        /// Mirrors the SaveSearchAjax binding field for field, reading the advanced-search fields
        /// instead.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _advancedSearchAjaxCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
        }
        #endregion

        #region Action ActivateProcedureTypeValidationCatalogs
        /// <summary>
        /// The selection argument carries the result grid's selected rows as one string.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateProcedureTypeValidationCatalogs(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;

            // Only process bound arguments at this time if the model has been cached in the current context.
            if (ModelStorageEnabled)
            {
                // The selection string is passed straight to the selection method instead of
                // through a field, because it is needed only at this point.
                ProcessActivateProcedureTypeValidationCatalogsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                // All elements are not initialized here. element initialization occurs in later steps.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Here the bound-arguments callback is null and the selection method plus the raw
                // string are supplied, so initialization applies the grid selection instead of
                // search criteria.
                InitializeModel(false, null, ProcessActivateProcedureTypeValidationCatalogsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // call to generated subclassed expanded value wrapper.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
            }

            var rv = (ActionResult)new EmptyResult();
            // Credit check for the activation action, keyed without ScreenCode.
            if(HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.ActivateProcedureTypeValidationCatalogs"))
            {
                if(ExecuteBeforeActionMetaAction("ActivateProcedureTypeValidationCatalogs"))
                {
                    rv = ActivateProcedureTypeValidationCatalogsInternal();

                    ExecuteAfterActionMetaAction("ActivateProcedureTypeValidationCatalogs");

                    // Activation is charged only on success, with ScreenCode prefixed to the
                    // action key.
                    if(IsActionSuccesful())
                    {
                        // Credit-related code
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagementBulkAction.ActivateProcedureTypeValidationCatalogs", "ProcedureTypeValidationCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateProcedureTypeValidationCatalogs");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rv = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits leave the selection bound on a stored model, since binding
                // happened before this check.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rv = View(ViewName, Model);
                }
            }

            return rv;
        }

        protected virtual void ProcessActivateProcedureTypeValidationCatalogsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the raw selection string into a list, which is stored on
            // the model through SetValueFromSelectionList.
            Model.ProcedureTypeValidationCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Refreshes the model from the current user data, search criteria and configured queries,
        /// then renders the screen in the Activate perspective.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            // Update the Model dynamically based in current User data/search criteria and configured queries per Screen, and Action
            base.InitModel();
                
            // InitModel may have started a redirect; returning an empty result keeps a view from
            // being written over that response.
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Safeguard if the element has not been initialized during the Init steps
            if (!AvoidInitializingElements)
            {
                // Elements are built here unless an earlier step asked to skip them through
                // AvoidInitializingElements.
                InitializeElements();
            }
            
            SetUpGridTitle();
            // The perspective is forced to Activate, whatever perspective the request carried.
            Model.CurrentPerspective = ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate;
   
            return View(ViewName, Model);
        }
        #endregion
    }
}

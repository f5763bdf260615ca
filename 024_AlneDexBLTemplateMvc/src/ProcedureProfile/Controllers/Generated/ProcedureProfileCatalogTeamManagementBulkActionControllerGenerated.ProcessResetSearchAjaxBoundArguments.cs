/*
 * Binds the request arguments of the save, quick and advanced search actions of the bulk action
 * controller onto its model, then runs each action through a credit and meta action pipeline. Each
 * action first stores its arguments in per-action fields. If model storage is enabled, the
 * matching Process method copies those fields into the existing model and the context URL is
 * refreshed. If storage is off and no model exists, InitializeModel builds one and is given that
 * Process method. The internal action runs only after a credit check and a before meta action both
 * pass; on failure a message is added and non-ajax requests get the full view back.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using System.ComponentModel.Composition;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated
        : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel> {
        
        /// <summary>
        /// Override this method to simplify initialization of the bound arguments for the ResetSearchAjaxInternal action
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments() {
            // Only the catalog name and version are copied here, so a reset keeps the other search
            // criteria, paging and ordering values as they are. Each line dereferences
            // Model.SearchCriteria.Value, so the model and its criteria must exist before this
            // runs.
            Model.SearchCriteria.Value.CatalogName.Value = _resetSearchAjaxCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = _resetSearchAjaxCatalogVersion;
        }

        /// <summary>
        /// Override this method to simplify initialization of the bound arguments for the SaveSearchAjaxInternal action
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments() {
            // Every stored value is assigned as is, so an argument that was missing from the
            // request (null) replaces the model's current value instead of leaving it unchanged.
            // The popup model key stored by SaveSearchAjax is not among the values copied here.
            Model.SearchCriteria.Value.CatalogName.Value = _saveSearchAjaxCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = _saveSearchAjaxCatalogVersion;
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // The page number and paging style are held on the model itself, while the start and
            // end indexes are part of the search criteria.
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
            Model.SearchCriteria.Value.OriginSide.Value = _saveSearchAjaxOriginSide;
            Model.SearchCriteria.Value.TeamDefault.Value = _saveSearchAjaxTeamDefault;
        }

        /// <summary>
        /// Override this method to simplify initialization of the bound arguments for the QuickSearchAjaxInternal action
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments() {
            // A quick search writes only the catalog, the free-text words and the advanced-params
            // flag. Paging, ordering, the executed flag and the detailed criteria such as name,
            // state or origin side keep whatever values the model already had.
            Model.SearchCriteria.Value.CatalogName.Value = _quickSearchAjaxCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = _quickSearchAjaxCatalogVersion;
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Action method for 'SaveSearchAjaxInternal' executing a save search action
        /// </summary>
        /// <param name="perspective">perspective</param>
        /// <param name="currentInitAction">currentInitAction</param>
        /// <param name="popupModelKey">popupModelKey</param>
        /// <param name="catalogName">catalogName</param>
        /// <param name="catalogVersion">catalogVersion</param>
        /// <param name="allWords2Search">allWords2Search</param>
        /// <param name="pageNumber">pageNumber</param>
        /// <param name="startIdx">startIdx</param>
        /// <param name="endIdx">endIdx</param>
        /// <param name="currentPagingStyle">currentPagingStyle</param>
        /// <param name="displayAdvancedParams">displayAdvancedParams</param>
        /// <param name="orderParam">orderParam</param>
        /// <param name="searchExecuted">searchExecuted</param>
        /// <param name="name">name</param>
        /// <param name="description">description</param>
        /// <param name="state">state</param>
        /// <param name="originSide">originSide</param>
        /// <param name="teamDefault">teamDefault</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, BaseStateDataContract? state, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? originSide, bool? teamDefault) {
            // The perspective is set before anything else so that model initialization and the
            // Process callbacks below can read it. The other arguments go into fields because the
            // Process methods take no parameters.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxCatalogName = catalogName;
            _saveSearchAjaxCatalogVersion = catalogVersion;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxState = state;
            _saveSearchAjaxOriginSide = originSide;
            _saveSearchAjaxTeamDefault = teamDefault;
            // With model storage enabled, the model is assumed to exist already, so the arguments
            // are applied to it at once. The context URL is then updated so that it reflects the
            // new search state.
            if (ModelStorageEnabled) {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // When storage is off but a model already exists, neither this block nor the one above
            // runs. In that case the bound arguments stay in the fields and are not applied to the
            // model by this method.
            if (!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // The Process method is passed as a callback, so the bound arguments reach the new
                // model through InitializeModel rather than through a direct call here. The first
                // argument, false, is passed as is.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                // The page name comes from the screen label lookup for ScreenCode, with the
                // literal sentence as its key. It is set only when the model was created by this
                // request.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
                
            }

            // EmptyResult is the default, so an ajax request that fails the credit check or the
            // before meta action gets an empty response. Only a non-ajax request gets a rendered
            // view.
            var result = (ActionResult)new EmptyResult();
            // The credit key is the controller name and action name joined with a dot. The screen
            // code prefix is added only in the key used when credits are charged below.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.SaveSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    // The internal action runs only when the before meta action returns true. The
                    // after meta action then runs whatever the internal action returned.
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // Credits are charged only when the action reports success. A failed action
                    // therefore costs nothing, even though both meta actions have already run.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.SaveSearchAjax", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                } else {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // For a full page request, the page elements are rebuilt before the view is
                    // returned. This lets the view show the message added just above instead of an
                    // empty page.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // This branch is reached before either meta action runs, so an insufficient credit
                // balance skips the internal action and both meta actions entirely.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Action method for 'QuickSearchAjaxInternal' executing a quick search action
        /// </summary>
        /// <param name="perspective">perspective</param>
        /// <param name="currentInitAction">currentInitAction</param>
        /// <param name="catalogName">catalogName</param>
        /// <param name="catalogVersion">catalogVersion</param>
        /// <param name="allWords2Search">allWords2Search</param>
        /// <param name="displayAdvancedParams">displayAdvancedParams</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, string catalogName, int? catalogVersion, string allWords2Search, bool? displayAdvancedParams) {
            // Same flow as SaveSearchAjax, but with the smaller quick search argument set and its
            // own fields. These fields are read by ProcessQuickSearchAjaxBoundArguments, either
            // directly below or through the InitializeModel callback.
            _currentPerspective = perspective;
            _quickSearchAjaxCatalogName = catalogName;
            _quickSearchAjaxCatalogVersion = catalogVersion;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (ModelStorageEnabled) {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // As in the save action, a model that already exists while storage is off is left
            // untouched, so the quick search arguments are not applied to it in this method.
            if (!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
                
            }

            var result = (ActionResult)new EmptyResult();
            // The quick search has its own credit key, so it can be allowed or charged separately
            // from the save and advanced searches. The same split applies to the meta action name
            // passed below.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.QuickSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    // As above, a quick search that reports failure is not charged. The charge key
                    // adds the screen code, then the controller and action names joined with dots.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.QuickSearchAjax", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                } else {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // Same as the save path: the insufficient credits message is added, and only a
                // full page request gets the rebuilt view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Action method for 'AdvancedSearchAjaxInternal' executing a advanced search action
        /// </summary>
        /// <param name="perspective">perspective</param>
        /// <param name="currentInitAction">currentInitAction</param>
        /// <param name="catalogName">catalogName</param>
        /// <param name="catalogVersion">catalogVersion</param>
        /// <param name="allWords2Search">allWords2Search</param>
        /// <param name="pageNumber">pageNumber</param>
        /// <param name="startIdx">startIdx</param>
        /// <param name="endIdx">endIdx</param>
        /// <param name="currentPagingStyle">currentPagingStyle</param>
        /// <param name="displayAdvancedParams">displayAdvancedParams</param>
        /// <param name="orderParam">orderParam</param>
        /// <param name="searchExecuted">searchExecuted</param>
        /// <param name="name">name</param>
        /// <param name="description">description</param>
        /// <param name="state">state</param>
        /// <param name="originSide">originSide</param>
        /// <param name="teamDefault">teamDefault</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, BaseStateDataContract? state, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? originSide, bool? teamDefault) {
            // The advanced search takes the same arguments as the save search, except for the
            // popup model key, and stores them in its own fields.
            _currentPerspective = perspective;
            _advancedSearchAjaxCatalogName = catalogName;
            _advancedSearchAjaxCatalogVersion = catalogVersion;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxOriginSide = originSide;
            _advancedSearchAjaxTeamDefault = teamDefault;
            if (ModelStorageEnabled) {
                // ProcessAdvancedSearchAjaxBoundArguments is called both here and as the
                // InitializeModel callback below. Whatever it reads from the advanced search
                // fields is therefore applied in either storage mode.
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
                
            }

            // The rest of the method follows the same credit, meta action and fallback view order
            // as the two actions above. Only the action name in the keys and messages differs.
            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.AdvancedSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // Only a successful advanced search is charged, under its own key.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.AdvancedSearchAjax", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                } else {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // The result is either the internal action's result, the rebuilt view for a full page
            // request, or the default empty result.
            return result;
        }
    }
}

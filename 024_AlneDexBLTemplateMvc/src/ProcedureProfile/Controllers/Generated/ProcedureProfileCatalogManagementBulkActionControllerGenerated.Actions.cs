/*
 * Provides three search actions for the procedure profile catalog bulk action screen: save search,
 * quick search and advanced search. Each action first copies its request arguments into per-action
 * fields, parsing the two creation-date strings into nullable dates. It then writes those values
 * into the model through a matching Process...BoundArguments method, either on the stored model
 * right away or through a callback passed to InitializeModel when no stored model exists. After
 * that, each action passes a credit check and a before-action meta-action, runs its ...Internal
 * method, runs the after-action meta-action and records a credit view only if the action
 * succeeded.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>VERSION: 1.0.0.0</summary>
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<Models.ProcedureProfileCatalogManagementBulkActionModel>
    {
		#region actions

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<ProcedureProfileCatalogManagementBulkActionPerspectiveEnum> perspective, Nullable<ProcedureProfileCatalogManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<ProcedureProfileCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, string name, Nullable<ProcedureProfileCatalogStateDataContract> state, Nullable<Int32> catalogVersion, Nullable<Int32> documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
            // The perspective is stored before anything else so that model initialization and the
            // later steps see the one requested on this call.
            _currentPerspective = perspective;
			
            // The arguments are held in fields rather than passed along because
            // ProcessSaveSearchAjaxBoundArguments takes no parameters; InitializeModel calls it
            // later as a callback and reads them from here.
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
            _saveSearchAjaxState = state;
            _saveSearchAjaxCatalogVersion = catalogVersion;
            _saveSearchAjaxDocumentsCatalogVersion = documentsCatalogVersion;
            // DateTime.TryParse reads the text with the current culture; null, empty or unparsable
            // input such as "abc" leaves the field null instead of throwing, so a bad date simply
            // drops that bound.
            DateTime parsedSaveSearchAjaxCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out parsedSaveSearchAjaxCreateDateFrom))
            {
                _saveSearchAjaxCreateDateFrom = parsedSaveSearchAjaxCreateDateFrom;
            }
            else
            {
                _saveSearchAjaxCreateDateFrom=null;
            }
            
            DateTime parsedSaveSearchAjaxCreateDateTo;
            if(DateTime.TryParse(createDateTo, out parsedSaveSearchAjaxCreateDateTo))
            {
                _saveSearchAjaxCreateDateTo = parsedSaveSearchAjaxCreateDateTo;
            }
            else
            {
                _saveSearchAjaxCreateDateTo=null;
            }
            
            // With model storage on, the model from storage gets the new arguments and the context
            // URL is refreshed to match. In this branch InitializeModel is never called.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Only with storage off and no model yet is a model built here; the bound arguments
            // are applied inside InitializeModel through the callback. With storage off and a
            // model already present, neither branch runs, so the stored fields are not copied into
            // the model in this method.
            if (!this.ModelStorageEnabled && Model == null)
            { 
                if (_currentPerspective == null) { _currentPerspective = perspective; }
                _currentInitAction = currentInitAction;
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);

				// The page title is set only for a newly built model and is looked up as a screen
				// label for the current ScreenCode, with the English sentence as its key.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
            
            // EmptyResult is the default, so an Ajax request that fails the credit or meta-action
            // check gets an empty response carrying only the message added below.
            ActionResult result = new EmptyResult();
            

            // The credit check key has no screen prefix, while the credit booked on success does.
            // For example, with ScreenCode "S" the booked key is
            // "S.ProcedureProfileCatalogManagementBulkAction.SaveSearchAjax".
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();

                    // The after-action meta-action runs whatever SaveSearchAjaxInternal returned;
                    // only the credit booking depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.SaveSearchAjax", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // A non-Ajax request needs a full page, so the view elements are set up again
                    // and the whole view is rendered with the current model and its messages.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            
            return result;
        }

        /// <summary>
        /// Overwrites every save-search criterion, including with null, so a parameter missing from
        /// the request clears that criterion instead of keeping its old value. It needs Model and
        /// Model.SearchCriteria.Value to be set, which holds after storage load or inside
        /// InitializeModel. Overrides can change how the arguments map onto the model.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            // StartIdx and EndIdx are written as received; nothing here checks that the start
            // comes before the end or that the page number agrees with them.
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _saveSearchAjaxCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _saveSearchAjaxDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<ProcedureProfileCatalogManagementBulkActionPerspectiveEnum> perspective, Nullable<ProcedureProfileCatalogManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<Boolean> displayAdvancedParams)
        {
            // Quick search binds only the free-text words and the advanced-parameters flag, so the
            // other criteria and the paging state of a stored model are kept as they were.
            _currentPerspective = perspective;
			
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // The same two-branch model setup as in SaveSearchAjax applies: storage on updates the
            // stored model, storage off with no model builds one through the quick-search
            // callback.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && Model == null)
            { 
                if (_currentPerspective == null) { _currentPerspective = perspective; }
                _currentInitAction = currentInitAction;
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();
            

            // The credit, meta-action and credit-booking steps match SaveSearchAjax, with keys
            // built from "QuickSearchAjax".
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.QuickSearchAjax", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // On the failure paths an Ajax caller gets the empty result, and a normal
                    // request gets the full view re-rendered.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            
            return result;
        }

        /// <summary>
        /// Writes the two quick-search values, null included, so an empty search box clears the
        /// stored word filter.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<ProcedureProfileCatalogManagementBulkActionPerspectiveEnum> perspective, Nullable<ProcedureProfileCatalogManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<ProcedureProfileCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, string name, Nullable<ProcedureProfileCatalogStateDataContract> state, Nullable<Int32> catalogVersion, Nullable<Int32> documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
            // The parameters are the same as for save search except popupModelKey, and they are
            // held in their own advanced-search fields so that the two actions never share state.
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
            _advancedSearchAjaxDocumentsCatalogVersion = documentsCatalogVersion;
            // The date parsing behaves as in SaveSearchAjax: text that does not parse leaves the
            // bound as null.
            DateTime parsedAdvancedSearchAjaxCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out parsedAdvancedSearchAjaxCreateDateFrom))
            {
                _advancedSearchAjaxCreateDateFrom = parsedAdvancedSearchAjaxCreateDateFrom;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom=null;
            }
            
            DateTime parsedAdvancedSearchAjaxCreateDateTo;
            if(DateTime.TryParse(createDateTo, out parsedAdvancedSearchAjaxCreateDateTo))
            {
                _advancedSearchAjaxCreateDateTo = parsedAdvancedSearchAjaxCreateDateTo;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo=null;
            }
            
            // The arguments are applied through ProcessAdvancedSearchAjaxBoundArguments, either at
            // once on a stored model or as the InitializeModel callback when a model is built.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && Model == null)
            { 
                if (_currentPerspective == null) { _currentPerspective = perspective; }
                _currentInitAction = currentInitAction;
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();
            

            // The credit check and the credit booked on success use the same key pattern as the
            // other two actions, with "AdvancedSearchAjax" as the action part.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();

                    // As in the other actions, the after-action meta-action runs before the
                    // success check, so it runs even when the internal action reports failure.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.AdvancedSearchAjax", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            
            // The result is the EmptyResult default, the view rendered on a failed non-Ajax
            // request, or whatever AdvancedSearchAjaxInternal produced.
            return result;
        }
        #endregion
    }
}

/*
 * Three search actions for the procedure profile catalog screen: saving a search, a quick search
 * and an advanced search. Each public action copies its request arguments into instance fields,
 * then applies them to the Model at once when model storage is enabled, or hands the matching
 * Process…BoundArguments method to InitializeModel when storage is off and no Model exists yet.
 * After that, each action runs the same pipeline: a credit check, a before-action meta action, the
 * …Internal method that does the work, an after-action meta action, and credit booking on success.
 * A parameterless overload of each action forwards the Default perspective and null for everything
 * else.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
    {
        #region Control Actions
		
        #region SaveSearchAjax
		
		/// <summary>
		/// Accepts both GET and POST. Every argument is nullable or a string, so any value the
		/// request omits binds as null and later overwrites the matching model value with null.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Post | System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult SaveSearchAjax(ProcedureProfileCatalogManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
			// The perspective is stored before the model is touched, so it is already set when
			// InitializeModel or the bound-argument processing runs.
			_currentPerspective = perspective;
            // popupModelKey is only kept in a field here. ProcessSaveSearchAjaxBoundArguments does
            // not copy it into the model.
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
            // The dates arrive as strings and are parsed with DateTime.TryParse, which uses the
            // current culture. A null, empty or unparseable value makes TryParse return false, so
            // the field becomes null and that date criterion is cleared rather than kept.
            DateTime tmpdate0;
            if (DateTime.TryParse(createDateFrom, out tmpdate0))
            {
                _saveSearchAjaxCreateDateFrom = tmpdate0;
            }
            else
            {
                _saveSearchAjaxCreateDateFrom = null;
            }
            DateTime tmpdate1;
            if (DateTime.TryParse(createDateTo, out tmpdate1))
            {
                _saveSearchAjaxCreateDateTo = tmpdate1;
            }
            else
            {
                _saveSearchAjaxCreateDateTo = null;
            }
			// With storage enabled, the arguments are written straight into the existing Model and
			// the context URL is refreshed to reflect them. ProcessSaveSearchAjaxBoundArguments
			// dereferences Model.SearchCriteria.Value, so the Model must already exist on this
			// path.
			if(ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
			
			// Without storage, a Model is built only when none exists yet. The bound-argument
			// method is passed as a delegate so InitializeModel can apply the fields while it
			// builds the model.
			if(!ModelStorageEnabled && Model == null)
            {
				if(_currentPerspective == null)
				{
                   _currentPerspective = perspective;
				}
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                // The page name is looked up by screen code, with the English sentence as the
                // label argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Catalog Management"));
            }
            
            // EmptyResult stays the result when an AJAX request fails the credit check or the
            // before-action check. Only non-AJAX requests get a rendered view in those branches.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the booking at
            // the end prefixes ScreenCode to the same key.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    // The after-action meta action runs whether or not the internal action
                    // succeeded. Only the credit booking below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Credits are booked only after a successful action, so a failed search is
                        // not charged.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogManagement.SaveSearchAjax", "ProcedureProfileCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A failure message is recorded for both AJAX and full-page requests. Only
                    // full-page requests also re-render the view so the message is shown.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        ((MVCControllerBase)this).InitializeElements();
                        // InitializeElements runs first so the full view has its elements prepared
                        // before it is rendered with the current Model.
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The same pattern as the before-action failure: record a message, and re-render
                // the full view only when the request is not AJAX.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    ((MVCControllerBase)this).InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Because every argument is null, running the bound-argument processing from here sets all
        /// the criteria, paging and flag values it copies to null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(ProcedureProfileCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
		
        /// <summary>
        /// Copies every stored field into the model. PageNumber, CurrentPagingStyle,
        /// DisplayAdvancedParams and SearchExecuted live on the Model itself; the rest live on
        /// SearchCriteria. Null fields overwrite existing values rather than being skipped.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search
;Model.PageNumber.Value = _saveSearchAjaxPageNumber
;Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx
;Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx
;Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle
;Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams
;Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam
;Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted
;Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName
;Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState
;Model.SearchCriteria.Value.CatalogVersion.Value = _saveSearchAjaxCatalogVersion
;Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _saveSearchAjaxDocumentsCatalogVersion
;Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom
;Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo
;
        }
		
        #endregion
		
        #region QuickSearchAjax
		
		/// <summary>
		/// Takes only the free-text words and the advanced-parameters flag. Paging, ordering and
		/// the detailed criteria are not passed in.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Post | System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult QuickSearchAjax(ProcedureProfileCatalogManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
			_currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// This follows the same storage and initialization order as SaveSearchAjax, applying
			// only the two quick-search fields.
			if(ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
			
			if(!ModelStorageEnabled && Model == null)
            {
				if(_currentPerspective == null)
				{
                   _currentPerspective = perspective;
				}
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Catalog Management"));
            }
            
            // The result stays EmptyResult for AJAX requests that fail the credit or before-action
            // checks.
            ActionResult result = new EmptyResult();
            // Uses its own credit key, so quick searches are metered separately from saved and
            // advanced searches.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    // The after-action meta action runs regardless of the outcome of
                    // QuickSearchAjaxInternal.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogManagement.QuickSearchAjax", "ProcedureProfileCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    // Non-AJAX requests re-render the screen so the failure message is visible.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        ((MVCControllerBase)this).InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled the same way as a before-action failure.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    ((MVCControllerBase)this).InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        public ActionResult QuickSearchAjax()
        {
            // Forwards the Default perspective with no words and no flag, so the quick-search
            // fields are set to null.
            return QuickSearchAjax(ProcedureProfileCatalogManagementPerspectiveEnum.Default, null, null);
        }
		
        /// <summary>
        /// Writes only the words and the advanced-parameters flag. Every other criterion, and the
        /// paging state already in the model, keep their previous values.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search
;Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams
;
        }
		
        #endregion
		
        #region AdvancedSearchAjax
		
		/// <summary>
		/// Takes the same arguments as SaveSearchAjax except popupModelKey, and stores them in its
		/// own separate set of fields.
		/// </summary>
		[AcceptVerbs(System.Web.Mvc.HttpVerbs.Post | System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult AdvancedSearchAjax(ProcedureProfileCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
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
            _advancedSearchAjaxDocumentsCatalogVersion = documentsCatalogVersion;
            // The date parsing matches SaveSearchAjax: any value TryParse rejects becomes null.
            DateTime tmpdate0;
            if (DateTime.TryParse(createDateFrom, out tmpdate0))
            {
                _advancedSearchAjaxCreateDateFrom = tmpdate0;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime tmpdate1;
            if (DateTime.TryParse(createDateTo, out tmpdate1))
            {
                _advancedSearchAjaxCreateDateTo = tmpdate1;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
			// With storage enabled, the stored fields are applied to the existing Model and the
			// context URL is updated.
			if(ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
			
			// With storage off and no Model yet, the model is built with
			// ProcessAdvancedSearchAjaxBoundArguments as the callback that applies the arguments.
			if(!ModelStorageEnabled && Model == null)
            {
				if(_currentPerspective == null)
				{
                   _currentPerspective = perspective;
				}
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Catalog Management"));
            }
            
            // EmptyResult is the fallback returned to AJAX callers that fail either check.
            ActionResult result = new EmptyResult();
            // Advanced searches use their own credit key for both the check and the booking.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    // The after-action meta action runs even when AdvancedSearchAjaxInternal did
                    // not succeed.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogManagement.AdvancedSearchAjax", "ProcedureProfileCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The message is recorded first; a view is rendered only for full-page
                    // requests.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        ((MVCControllerBase)this).InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits lead to a message and, for full-page requests, the screen
                // re-rendered with the current Model.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    ((MVCControllerBase)this).InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        public ActionResult AdvancedSearchAjax()
        {
            // Passes the Default perspective followed by fourteen nulls, one for each remaining
            // parameter, including both date strings, which then parse to null.
            return AdvancedSearchAjax(ProcedureProfileCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
		
        #endregion
		
        #endregion

    }
}

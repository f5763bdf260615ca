/*
 * Handles three search actions on the data sheet template bulk action controller: saving a search,
 * a quick search and an advanced search. Each action first copies its request arguments into
 * fields kept for that action, then writes them into the model, either at once when model storage
 * is enabled or by passing its bound-argument method to InitializeModel when no model exists yet.
 * Execution is then gated on credits and on a before-action meta action, after which the matching
 * Internal method builds the result and credit use is recorded if the action succeeded. The
 * per-action fields are the only link between each action and its bound-argument method, so they
 * must be set before either model path runs.
 */
using System;




using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated
        : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Models.DataSheetTemplateManagementBulkActionModel>        
	{
        /// <summary>
        /// Takes the full set of search criteria plus paging, ordering and a popup model key, from
        /// either a GET query string or a POST body.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]        
        public ActionResult SaveSearchAjax(AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction, System.String popupModelKey, System.String allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, System.String name, System.String description, AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract? type, System.String createDateFrom, System.String createDateTo, System.String divisionName, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Stored before the model paths run so that InitializeModel, on the fresh-model path,
            // can see the requested perspective.
            this._currentPerspective = perspective;
            // The popup model key is kept in a field, but ProcessSaveSearchAjaxBoundArguments does
            // not copy it into the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxDescription = description;
            this._saveSearchAjaxType = type;
            // The dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture. A null, empty or unparseable value such as "abc" becomes null, so a bad
            // date drops that criterion and raises no error.
            DateTime datetime_createDateFrom;
            if (DateTime.TryParse(createDateFrom, out datetime_createDateFrom)) {
                this._saveSearchAjaxCreateDateFrom = datetime_createDateFrom;
			} else {
				this._saveSearchAjaxCreateDateFrom = null;
			}
			
            // Same parsing rule as the lower bound. The two bounds are parsed independently, so
            // either one can be null while the other holds a date.
            DateTime datetime_createDateTo;
            if (DateTime.TryParse(createDateTo, out datetime_createDateTo)) {
                this._saveSearchAjaxCreateDateTo = datetime_createDateTo;
			} else {
				this._saveSearchAjaxCreateDateTo = null;
			}
			
            this._saveSearchAjaxDivisionName = divisionName;
            this._saveSearchAjaxState = state;                        

            // With storage enabled, the existing model is updated in place, so Model and its
            // SearchCriteria must already be non-null here. The context URL is refreshed only
            // after the new criteria are in the model.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();							
                this.UpdateCurrentContextUrl();
            }
            
            // A new model is built only when storage is off and no model exists. If storage is off
            // and a model is already present, this method does not copy the stored fields into it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // The init action is recorded only on the fresh-model path, before InitializeModel
                // runs.
                this._currentInitAction = currentInitAction;
                // The bound-argument method is handed over as a delegate, so the criteria are
                // written by InitializeModel rather than by this action.
                this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments);                
                // The page name is the screen's label for this sentence, looked up by ScreenCode.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Data Sheet Template Bulk Action"));
            }
            
            // The EmptyResult default is what an Ajax request gets back when the credit check or
            // the before-action step fails. The failure message is still added to the controller.
            ActionResult result = new EmptyResult();
            // The credit check key has no ScreenCode prefix, unlike the key used when credit is
            // recorded below.
            if (this.HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The after-action meta action runs whatever Internal returned. Credit is
                    // recorded only if IsActionSuccesful reports success.
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // The key is prefixed with the screen code. For example, ScreenCode "S1"
                        // gives "S1.DataSheetTemplateManagementBulkAction.SaveSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DataSheetTemplateManagementBulkAction.SaveSearchAjax", "DataSheetTemplateManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // For a non-Ajax request, the elements are initialised and the full view is
                    // rendered again, so the message appears on the page.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else 
            {
                // The insufficient-credit branch mirrors the before-action failure branch: a
                // message is added, and a full view is returned only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Every criterion is overwritten, including with null, so an omitted argument clears that
        /// criterion on the model. SearchCriteria.Value is cast to the generated indexed-search
        /// parameters model to reach fields its declared type does not expose. The cast throws
        /// InvalidCastException if the value is of another type.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // AllWords2Search is reachable without the cast, so it is set on the declared type
            // directly.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx.Value = this._saveSearchAjaxStartIdx;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;            
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name.Value = this._saveSearchAjaxName;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description.Value = this._saveSearchAjaxDescription;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Type.Value = this._saveSearchAjaxType;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).DivisionName.Value = this._saveSearchAjaxDivisionName;
            ((AlneDex.Mvc.Marketplace.DataSheet.Models.Generated.DataSheetTemplateIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).State.Value = this._saveSearchAjaxState;
        }				
		
		

        /// <summary>
        /// Carries only the free-text words and the advanced-parameters flag. Paging, ordering and
        /// the field criteria already on the model are left as they are.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]        
        public ActionResult QuickSearchAjax(AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            // The quick-search arguments are kept in their own fields, separate from the save and
            // advanced ones, so each bound-argument method reads only its own action's values.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;                        

            // Same two model paths as SaveSearchAjax, applying only the two quick-search values.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();							
                this.UpdateCurrentContextUrl();
            }
            
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments);                
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Data Sheet Template Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();
            // Credit and meta action keys use the QuickSearchAjax name, so each action is checked
            // and charged separately.
            if (this.HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal produces the result once the model holds the new
                    // words.
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DataSheetTemplateManagementBulkAction.QuickSearchAjax", "DataSheetTemplateManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else 
            {
                // Same fallback as SaveSearchAjax: a message always, and a full view only for
                // non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes only these two values, which leaves every other criterion on the model from
        /// earlier requests.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }				
        /// <summary>
        /// Takes the same criteria as SaveSearchAjax except the popup model key, and stores them in
        /// a separate set of advanced-search fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]        
        public ActionResult AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, System.String name, System.String description, AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract? type, System.String createDateFrom, System.String createDateTo, System.String divisionName, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxType = type;
            // Same date rule as SaveSearchAjax: unparseable or missing text becomes null, which
            // clears that bound.
            DateTime datetime_createDateFrom;
            if (DateTime.TryParse(createDateFrom, out datetime_createDateFrom)) {
                this._advancedSearchAjaxCreateDateFrom = datetime_createDateFrom;
			} else {
				this._advancedSearchAjaxCreateDateFrom = null;
			}
			
            DateTime datetime_createDateTo;
            if (DateTime.TryParse(createDateTo, out datetime_createDateTo)) {
                this._advancedSearchAjaxCreateDateTo = datetime_createDateTo;
			} else {
				this._advancedSearchAjaxCreateDateTo = null;
			}
			
            this._advancedSearchAjaxDivisionName = divisionName;
            this._advancedSearchAjaxState = state;                        

            // ProcessAdvancedSearchAjaxBoundArguments reads the advanced-search fields set above,
            // so those assignments must come first.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();							
                this.UpdateCurrentContextUrl();
            }
            
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // On the fresh-model path, the advanced criteria are written through
                // InitializeModel with this delegate.
                this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments);                
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Data Sheet Template Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The advanced search result comes from AdvancedSearchAjaxInternal, followed
                    // by the after-action step and the credit record on success.
                    result = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DataSheetTemplateManagementBulkAction.AdvancedSearchAjax", "DataSheetTemplateManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // The before-action failure is reported under the AdvancedSearchAjax name.
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else 
            {
                // On the insufficient-credit path, an Ajax caller receives the EmptyResult set
                // earlier.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            // The result is one of three things: the Internal result, a rendered view for non-Ajax
            // failures, or an empty result.
            return result;
        }
    }
}

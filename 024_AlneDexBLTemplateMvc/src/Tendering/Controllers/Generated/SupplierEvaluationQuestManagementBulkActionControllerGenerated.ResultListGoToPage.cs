/*
 * Serves four search-screen requests (going to a result page, resetting, saving and
 * quick-searching) that all follow one pattern. GoToPage, SaveSearch and QuickSearch first store
 * their request arguments in per-action instance fields, and a matching Process...BoundArguments
 * method later copies those fields onto the model's search criteria and paging properties. With
 * model storage enabled that copy runs at once and the context URL is refreshed; with it disabled
 * and no model yet, the copy is handed to InitializeModel as its post-fetch action. Each request
 * then passes a credit check and a before-action meta action, calls its ...Internal method, runs
 * the after-action meta action and records credit use only on success. If either check fails, a
 * message is added, and a non-Ajax request gets the full view while an Ajax request gets an empty
 * result.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Services.Types;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionModel>
  {

        /// <summary>
        /// Accepts GET and POST. Every paging, ordering and search-criteria value arrives as a
        /// separate argument, so the posted page state can rebuild the model even when no stored
        /// model is available. The nullable value types stay null when a value is missing from the
        /// request, and that null is copied onto the model as it is.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult ResultListGoToPage(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
        {        
            // These assignments must come before ProcessResultListGoToPageBoundArguments, which
            // reads only these fields and never the method arguments.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            this._resultListGoToPageReference = reference;
            this._resultListGoToPageDescription = description;
            // The dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture. A null, empty or unparseable value such as "abc" makes TryParse return
            // false, so the field becomes null and that date bound is cleared rather than the
            // request failing.
            DateTime tempResultListGoToPageCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out tempResultListGoToPageCreateDateFrom))
                this._resultListGoToPageCreateDateFrom = tempResultListGoToPageCreateDateFrom;
            else
                this._resultListGoToPageCreateDateFrom = null;
            DateTime tempResultListGoToPageCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tempResultListGoToPageCreateDateTo))
                this._resultListGoToPageCreateDateTo = tempResultListGoToPageCreateDateTo;
            else
                this._resultListGoToPageCreateDateTo = null;

            // With storage enabled, the model is assumed to be available already, so the posted
            // values are written onto it straight away and the context URL is updated to reflect
            // the new state.
            if (ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            // This branch runs only when storage is disabled and no model exists yet. With storage
            // disabled and a model already present, neither branch runs, so the posted values are
            // not applied to the model in this request.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;                                     
                }  
                // Among the four actions here, only this one sets this flag before building the
                // model; ResetSearchAjax, SaveSearchAjax and QuickSearchAjax leave it untouched.
                AvoidCallingInitTransaction = true;    
                // The bound-argument method is passed as postFetchAction, so InitializeModel can
                // apply the posted search and paging values to the model it builds. Without it,
                // the rebuilt model would lack the requested page and criteria.
                this.InitializeModel(newSearchTree: false, postFetchAction: ProcessResultListGoToPageBoundArguments);
                
                // The page name comes from the screen label lookup for ScreenCode, with the given
                // English sentence as the label key.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }

            // EmptyResult is the fallback, so an Ajax request that fails either check below gets
            // an empty response body.
            ActionResult actionResult = new EmptyResult();
            
            // The credit check key has no ScreenCode prefix, while the key charged on success
            // does. For example, if ScreenCode were "S1", the check uses
            // "SupplierEvaluationQuestManagementBulkAction.ResultListGoToPage" and the charge uses
            // "S1.SupplierEvaluationQuestManagementBulkAction.ResultListGoToPage".
            if (HasCreditsToPerformAction("SupplierEvaluationQuestManagementBulkAction.ResultListGoToPage"))
            {
                // A false result from the before-action meta action stops the request before
                // ResultListGoToPageInternal runs, so neither the after-action step nor the credit
                // charge happens.
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after-action meta action runs once the internal action has returned,
                    // whether or not it succeeded. Success is only checked afterwards, for the
                    // credit charge.
                    actionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only after a successful action, so a failed page
                        // change does not use up credit even though it passed the credit check.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction" + ".ResultListGoToPage", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // On a blocked request a message is added, and non-Ajax callers also get the
                    // full view rebuilt with InitializeElements so the message can be shown on the
                    // page.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before View is called, so the view is rendered
                        // with the current Model and its elements set up.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credit is handled the same way as a blocked before-action: a
                // message, plus the full view for non-Ajax requests and an empty result for Ajax
                // ones.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
    
        /// <summary>
        /// Copies every captured GoToPage field onto Model, overwriting each target even when the
        /// field is null, so missing request values clear the matching criteria. Model and its
        /// SearchCriteria value must already exist when this runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
                this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
                this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
                this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
                this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
                this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
                this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
                this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
                this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
                this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
                this.Model.SearchCriteria.Value.Reference.Value = this._resultListGoToPageReference;
                this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
                this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
                this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
        }

        /// <summary>
        /// Takes only the perspective and captures no search arguments, so no bound-argument step
        /// runs and InitializeModel gets no post-fetch action. Resetting the criteria is left
        /// entirely to ResetSearchAjaxInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult ResetSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective)
        {        
            this._currentPerspective = perspective;

            // A model is built only when storage is disabled and none exists. Unlike the other
            // actions, there is no storage-enabled branch and no context URL update.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;                                     
                }  
                
                this.InitializeModel(newSearchTree: false);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }

            ActionResult actionResult = new EmptyResult();
            
            // Uses the same check, run, after-action and charge sequence as ResultListGoToPage,
            // keyed by "ResetSearchAjax".
            if (HasCreditsToPerformAction("SupplierEvaluationQuestManagementBulkAction.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    actionResult = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction" + ".ResetSearchAjax", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    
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
    
        /// <summary>
        /// Takes the same search and paging arguments as ResultListGoToPage, plus popupModelKey.
        /// The same capture, parse and bind steps rebuild the model before SaveSearchAjaxInternal
        /// runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult SaveSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
        {        
            this._currentPerspective = perspective;
            // popupModelKey is kept only in this field. ProcessSaveSearchAjaxBoundArguments does
            // not copy it onto the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._saveSearchAjaxReference = reference;
            this._saveSearchAjaxDescription = description;
            // Parsed the same way as in ResultListGoToPage: any value TryParse rejects, including
            // null or empty, leaves the date bound null.
            DateTime tempSaveSearchAjaxCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out tempSaveSearchAjaxCreateDateFrom))
                this._saveSearchAjaxCreateDateFrom = tempSaveSearchAjaxCreateDateFrom;
            else
                this._saveSearchAjaxCreateDateFrom = null;
            DateTime tempSaveSearchAjaxCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tempSaveSearchAjaxCreateDateTo))
                this._saveSearchAjaxCreateDateTo = tempSaveSearchAjaxCreateDateTo;
            else
                this._saveSearchAjaxCreateDateTo = null;

            // Writes the posted values straight onto the model when storage is enabled, as
            // ResultListGoToPage does.
            if (ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;                                     
                }  
                
                // Unlike ResultListGoToPage, AvoidCallingInitTransaction is not set before
                // InitializeModel here.
                this.InitializeModel(newSearchTree: false, postFetchAction: ProcessSaveSearchAjaxBoundArguments);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }

            ActionResult actionResult = new EmptyResult();
            
            // Uses the same credit and meta-action sequence, keyed by "SaveSearchAjax", and
            // charges credit only when IsActionSuccesful returns true.
            if (HasCreditsToPerformAction("SupplierEvaluationQuestManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    actionResult = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction" + ".SaveSearchAjax", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    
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
    
        /// <summary>
        /// Copies the thirteen search and paging fields in the same order and to the same targets
        /// as ProcessResultListGoToPageBoundArguments, reading from the SaveSearch fields instead.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
                this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
                this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
                this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
                this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
                this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
                this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
                this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
                this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
                this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
                this.Model.SearchCriteria.Value.Reference.Value = this._saveSearchAjaxReference;
                this.Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
                this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
                this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
        }

        /// <summary>
        /// Carries only the keyword text and the advanced-parameters flag, so a quick search sets
        /// the keywords without touching the paging, ordering or other criteria.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {        
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // The same storage-enabled handling applies, but only two values are written to the
            // model.
            if (ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;                                     
                }  
                
                this.InitializeModel(newSearchTree: false, postFetchAction: ProcessQuickSearchAjaxBoundArguments);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }

            ActionResult actionResult = new EmptyResult();
            
            // Uses the same credit and meta-action sequence, keyed by "QuickSearchAjax".
            if (HasCreditsToPerformAction("SupplierEvaluationQuestManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    actionResult = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagementBulkAction" + ".QuickSearchAjax", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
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
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
    
        /// <summary>
        /// Sets only the all-words text and the advanced-parameters flag. Every other criterion,
        /// along with the page number and ordering, keeps whatever value the model already had or
        /// received from InitializeModel.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
                this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
                this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

  }
}

/*
 * Handles three list-screen requests for bulk actions on administrative document templates: moving
 * to another result page, resetting the search, and saving the search. The page-move and save
 * handlers first copy every request argument into per-action fields. A matching
 * Process…BoundArguments method then writes those fields onto the model's search criteria and
 * paging properties, either at once when model storage is enabled or as a callback passed to
 * InitializeModel. Every handler then runs the same sequence: a credit check, a before-action meta
 * action, the action's Internal method, an after-action meta action, and crediting on success.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Formatters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Base;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkFlow;
    using Fenlalio.CommonLibrary.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community;
    
   
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        
                
                
                
        /// <summary>
        /// Writes the _changePagingStyle* fields onto the model so that a paging-style change keeps
        /// the user's current search text, paging window, ordering and filters. Values are assigned
        /// as they stand, so a field holding null assigns null to the matching model value. The
        /// Model and its SearchCriteria.Value must already exist when this runs.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
              // The first group of assignments targets values nested inside SearchCriteria, while
              // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit
              // directly on the model.
              this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
              this.Model.PageNumber.Value = _changePagingStylePageNumber;
              this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
              this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
              this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
              this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
              this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
              this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
              this.Model.SearchCriteria.Value.DocumentTemplateName.Value = _changePagingStyleDocumentTemplateName;
              this.Model.SearchCriteria.Value.DossierTemplateName.Value = _changePagingStyleDossierTemplateName;
              this.Model.SearchCriteria.Value.ValidationTime.Value = _changePagingStyleValidationTime;
              this.Model.SearchCriteria.Value.Periodicity.Value = _changePagingStylePeriodicity;
              this.Model.SearchCriteria.Value.SpecificLanguage.Value = _changePagingStyleSpecificLanguage;
              this.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
        }
        
        /// <summary>
        /// Moves the result list to another page. The query or form arguments carry the full search
        /// state, so the model can be rebuilt from them when it is not kept between requests.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, Boolean? searchExecuted, String documentTemplateName, String dossierTemplateName, Boolean? validationTime, Boolean? periodicity, Boolean? specificLanguage, BaseStateDataContract? state)
        {
                // Every argument is stored in a field before any model work starts, because
                // ProcessResultListGoToPageBoundArguments reads only these fields. This includes
                // the copy that runs later through the InitializeModel callback.
                _currentPerspective = perspective;
              _resultListGoToPageAllWords2Search = allWords2Search;
              _resultListGoToPagePageNumber = pageNumber;
              _resultListGoToPageStartIdx = startIdx;
              _resultListGoToPageEndIdx = endIdx;
              _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
              _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
              _resultListGoToPageOrderParam = orderParam;
              _resultListGoToPageSearchExecuted = searchExecuted;
              _resultListGoToPageDocumentTemplateName = documentTemplateName;
              _resultListGoToPageDossierTemplateName = dossierTemplateName;
              _resultListGoToPageValidationTime = validationTime;
              _resultListGoToPagePeriodicity = periodicity;
              _resultListGoToPageSpecificLanguage = specificLanguage;
              _resultListGoToPageState = state;
            // When model storage is enabled, the arguments are applied directly to the existing
            // model and the current context URL is refreshed, so later requests see the new page.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // When there is no storage and no model yet, a fresh model is built. The bound
            // arguments are passed as a callback, so they are applied as part of initialisation
            // rather than to a null model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                       _currentInitAction = currentInitAction;
                // AvoidCallingInitTransaction is set only in this handler before InitializeModel.
                // SaveSearchAjax and ResetSearchAjax leave it untouched.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, () => ProcessResultListGoToPageBoundArguments(), null, null);
                // The page name can only be set after InitializeModel has created Model. It comes
                // from the screen label for ScreenCode, with the given sentence passed as the
                // default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
            }
            
            // EmptyResult is what an AJAX caller receives when the credit or before-action check
            // fails, because only non-AJAX requests re-render the view.
            ActionResult retVal = new EmptyResult();
            // The credit key is the controller name plus the action name. The same key, prefixed
            // with ScreenCode, is used for crediting further down.
            if(HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                        // The result of the Internal method becomes the response. The after-action
                        // meta action runs next, whether or not that result reports success.
                        retVal = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // Crediting happens only when IsActionSuccesful returns true. A failed action
                    // still runs the after-action step but is not credited.
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.ResultListGoToPage","AdministrativeDocumentTemplateManagementBulkAction","Community");
                    }
                }
                else
                {
                    // When the before-action meta action returns false, the Internal method and
                    // the after-action step are both skipped, and only the failure message is
                    // added.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Non-AJAX requests get the full view rebuilt through InitializeElements, so
                    // the added message is shown on the page. AJAX requests fall through to the
                    // EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits, none of the meta actions or the Internal method run.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Copies the _resultListGoToPage* fields onto the model. For example, a request carrying
        /// pageNumber=3 and startIdx=20 sets PageNumber.Value to 3 and StartIdx.Value to 20. Any
        /// argument left out of the request arrives as null and is assigned as null.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
              this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
              this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
              this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
              this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
              this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
              this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
              this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
              this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
              this.Model.SearchCriteria.Value.DocumentTemplateName.Value = _resultListGoToPageDocumentTemplateName;
              this.Model.SearchCriteria.Value.DossierTemplateName.Value = _resultListGoToPageDossierTemplateName;
              this.Model.SearchCriteria.Value.ValidationTime.Value = _resultListGoToPageValidationTime;
              this.Model.SearchCriteria.Value.Periodicity.Value = _resultListGoToPagePeriodicity;
              this.Model.SearchCriteria.Value.SpecificLanguage.Value = _resultListGoToPageSpecificLanguage;
              this.Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
        
        /// <summary>
        /// Resets the search. It binds no search arguments, so a newly created model starts from
        /// whatever InitializeModel produces.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction)
        {
                _currentPerspective = perspective;
            // Unlike the other two handlers, this one never writes to a model that already exists
            // before the action runs, and it does not refresh the context URL.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                       _currentInitAction = currentInitAction;
                // No bound-arguments callback is passed, because this action carries no search
                // state to restore.
                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
            }
            
            ActionResult retVal = new EmptyResult();
            // The same credit, meta-action and view fallback sequence as ResultListGoToPage
            // applies, with the keys switched to ResetSearchAjax.
            if(HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                        retVal = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.ResetSearchAjax","AdministrativeDocumentTemplateManagementBulkAction","Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Saves the current search. Besides the full search state, it receives popupModelKey,
        /// which is stored for SaveSearchAjaxInternal but is not applied to the model here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction, String popupModelKey, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, Boolean? searchExecuted, String documentTemplateName, String dossierTemplateName, Boolean? validationTime, Boolean? periodicity, Boolean? specificLanguage, BaseStateDataContract? state)
        {
                _currentPerspective = perspective;
              // The popup key is stored next to the search values, but
              // ProcessSaveSearchAjaxBoundArguments is the only code here that reads the other
              // fields back.
              _saveSearchAjaxPopupModelKey = popupModelKey;
              _saveSearchAjaxAllWords2Search = allWords2Search;
              _saveSearchAjaxPageNumber = pageNumber;
              _saveSearchAjaxStartIdx = startIdx;
              _saveSearchAjaxEndIdx = endIdx;
              _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
              _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
              _saveSearchAjaxOrderParam = orderParam;
              _saveSearchAjaxSearchExecuted = searchExecuted;
              _saveSearchAjaxDocumentTemplateName = documentTemplateName;
              _saveSearchAjaxDossierTemplateName = dossierTemplateName;
              _saveSearchAjaxValidationTime = validationTime;
              _saveSearchAjaxPeriodicity = periodicity;
              _saveSearchAjaxSpecificLanguage = specificLanguage;
              _saveSearchAjaxState = state;
            // As in ResultListGoToPage, the stored model receives the arguments immediately and
            // the context URL is refreshed before the save runs.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                       _currentInitAction = currentInitAction;
                // A fresh model gets the same arguments through the callback, so
                // SaveSearchAjaxInternal always sees the request's search state.
                InitializeModel(false, () => ProcessSaveSearchAjaxBoundArguments(), null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
            }
            
            ActionResult retVal = new EmptyResult();
            if(HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                        // The save itself happens in SaveSearchAjaxInternal, which runs only after
                        // both the credit check and the before-action check have passed.
                        retVal = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.SaveSearchAjax","AdministrativeDocumentTemplateManagementBulkAction","Community");
                    }
                }
                else
                {
                    // A rejected save adds the before-action failure message. Only non-AJAX
                    // callers get the view back.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The credits check runs before any save work, so a caller without credits changes
                // nothing apart from the model binding that already happened above.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            // The response is either the Internal method's result, the re-rendered view for a
            // non-AJAX failure, or the initial EmptyResult.
            return retVal;
        }
    }
}

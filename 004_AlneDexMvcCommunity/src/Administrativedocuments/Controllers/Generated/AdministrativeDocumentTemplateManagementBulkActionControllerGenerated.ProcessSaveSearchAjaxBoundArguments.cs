/*
 * Holds the bound-argument handlers and the QuickSearchAjax, AdvancedSearchAjax and
 * ActivateAdministrativeDocumentTemplates actions of the bulk-action screen controller. Each
 * action copies its request parameters into per-action private fields, then applies them to the
 * model. It does so directly when model storage is enabled, or through a callback handed to
 * InitializeModel when storage is off and no model exists yet. It then checks credits and runs the
 * before-action meta action, the matching Internal method and the after-action meta action.
 * Credits for the view are charged only when the action reports success.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    using Fenlalio.CommonLibrary.MvcLib.States;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;   
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Common;

    #endregion

    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        #region Arguments Processing Methods

        /// <summary>
        /// Copies the fourteen _saveSearchAjax fields into the model and its nested SearchCriteria,
        /// so Model and SearchCriteria.Value must both be non-null when this runs. Every assignment
        /// is unconditional: a parameter that was omitted and left null is written as null over
        /// whatever the model held before.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the
            // model itself, while the other values go into SearchCriteria.Value.
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.DocumentTemplateName.Value = _saveSearchAjaxDocumentTemplateName;
            this.Model.SearchCriteria.Value.DossierTemplateName.Value = _saveSearchAjaxDossierTemplateName;
            this.Model.SearchCriteria.Value.ValidationTime.Value = _saveSearchAjaxValidationTime;
            this.Model.SearchCriteria.Value.Periodicity.Value = _saveSearchAjaxPeriodicity;
            this.Model.SearchCriteria.Value.SpecificLanguage.Value = _saveSearchAjaxSpecificLanguage;
            this.Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }

        /// <summary>
        /// This attribute sits before the #region directive but still applies to QuickSearchAjax,
        /// so the action answers both GET and POST.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        #region Editor Action Method:QuickSearchAjax

        public ActionResult QuickSearchAjax(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction
            , string allWords2Search, bool? displayAdvancedParams)
        {       
            // Stored before any branch so that later steps, including model initialization, can
            // read the requested perspective.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With model storage enabled the model is expected to exist already, because the
            // process method dereferences Model without a null check.
            if (this.ModelStorageEnabled) 
            {
                ProcessQuickSearchAjaxBoundArguments();
                // Refreshes the context URL only on the storage path, after the new arguments are
                // in the model.
                this.UpdateCurrentContextUrl();
            }

            // Reached only when storage is off and no model exists. If storage is off but a model
            // already exists, the quick-search arguments are stored in fields but never copied
            // into it.
            if (!this.ModelStorageEnabled &&  (this.Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Set only here, so currentInitAction is ignored whenever a model already exists
                // or storage is enabled.
                _currentInitAction = currentInitAction;
                // Passes the process method as a callback instead of calling it, since Model is
                // still null at this point and the method would dereference it.
                this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                // The page name is set only on a freshly built model, from the screen label looked
                // up by ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));                                
            }
       
            // Stays an EmptyResult on the failure paths for Ajax requests, so an Ajax caller gets
            // no body when credits or the before-action check fail.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the key without the screen prefix, while the charge below
            // prepends ScreenCode.
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.QuickSearchAjax")) 
            {
                // A false result skips both the Internal method and the after-action meta action.
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax")) 
                {
                    actionResult = QuickSearchAjaxInternal();
                    // Runs after the Internal method whatever its outcome, but before success is
                    // checked.
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Charges credits only on success. For a ScreenCode of "S" the key becomes
                        // "S.AdministrativeDocumentTemplateManagementBulkAction.QuickSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.QuickSearchAjax", "AdministrativeDocumentTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // Non-Ajax requests get the full view re-rendered with the failure message.
                    // InitializeElements must run before View so the page elements are ready for
                    // rendering.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }   
                }
            }
            else 
            {                
                // Same fallback as the before-action failure, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return  actionResult;
        }

        /// <summary>
        /// Applies only the two quick-search values, the search words and the advanced-parameters
        /// flag, leaving the other search criteria as they are.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion
        #endregion

        /// <summary>
        /// Accepts GET and POST like the other actions. The attribute applies to AdvancedSearchAjax
        /// despite the region directive in between.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        #region Editor Action Method:AdvancedSearchAjax

        public ActionResult AdvancedSearchAjax(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction
            , string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam
            , bool? searchExecuted, string documentTemplateName, string dossierTemplateName, bool? validationTime, bool? periodicity, bool? specificLanguage, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {       
            // Every advanced-search parameter is captured in its own field so that
            // ProcessAdvancedSearchAjaxBoundArguments can be called now or later as the
            // InitializeModel callback with the same values.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxDocumentTemplateName = documentTemplateName;
            _advancedSearchAjaxDossierTemplateName = dossierTemplateName;
            _advancedSearchAjaxValidationTime = validationTime;
            _advancedSearchAjaxPeriodicity = periodicity;
            _advancedSearchAjaxSpecificLanguage = specificLanguage;
            _advancedSearchAjaxState = state;
            // Same storage rule as QuickSearchAjax: here Model must already be non-null.
            if (this.ModelStorageEnabled) 
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled &&  (this.Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // Third and fourth arguments are null because this action binds plain arguments
                // and has no grid selection.
                this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));                                
            }
       
            ActionResult actionResult = new EmptyResult();
            // Gated by the AdvancedSearchAjax credit key, checked before any meta action runs.
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.AdvancedSearchAjax")) 
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) 
                {
                    // Runs only after the before-action meta action has passed. Its result is what
                    // a successful request returns.
                    actionResult = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.AdvancedSearchAjax", "AdministrativeDocumentTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }   
                }
            }
            else 
            {                
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return  actionResult;
        }

        /// <summary>
        /// Mirrors the save-search handler field by field, but reads the _advancedSearchAjax
        /// fields. Null parameters are written through as null.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // Paging values (page number, start and end index, paging style) are overwritten
            // together, so a request carrying only some of them clears the rest.
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            // OrderParam and State are nullable service contract types, passed on unchanged from
            // the request.
            this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.DocumentTemplateName.Value = _advancedSearchAjaxDocumentTemplateName;
            this.Model.SearchCriteria.Value.DossierTemplateName.Value = _advancedSearchAjaxDossierTemplateName;
            this.Model.SearchCriteria.Value.ValidationTime.Value = _advancedSearchAjaxValidationTime;
            this.Model.SearchCriteria.Value.Periodicity.Value = _advancedSearchAjaxPeriodicity;
            this.Model.SearchCriteria.Value.SpecificLanguage.Value = _advancedSearchAjaxSpecificLanguage;
            this.Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }
        #endregion

        /// <summary>
        /// Accepts GET and POST. The attribute belongs to ActivateAdministrativeDocumentTemplates
        /// despite the region directive.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        #region Editor Action Method:ActivateAdministrativeDocumentTemplates

        public ActionResult ActivateAdministrativeDocumentTemplates(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction
            , string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {       
            // Unlike the search actions, no argument fields are stored. The only input besides
            // perspective is the grid selection string, which is passed straight through.
            _currentPerspective = perspective;
            if (this.ModelStorageEnabled) 
            {
                // On the storage path the selection is applied to the existing model immediately.
                ProcessActivateAdministrativeDocumentTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);            
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled &&  (this.Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // The bound-arguments callback is null. Instead the selection callback and the raw
                // selection string are handed over so that InitializeModel can apply the selection
                // to the new model.
                this.InitializeModel(false, null, ProcessActivateAdministrativeDocumentTemplatesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));                                
            }
       
            // Same result and failure handling as the search actions, keyed on
            // ActivateAdministrativeDocumentTemplates.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.ActivateAdministrativeDocumentTemplates")) 
            {
                if (this.ExecuteBeforeActionMetaAction("ActivateAdministrativeDocumentTemplates")) 
                {
                    // Runs the activation with AdministrativeDocumentTemplatesSelected already
                    // filled in by one of the two paths above.
                    actionResult = ActivateAdministrativeDocumentTemplatesInternal();
                    this.ExecuteAfterActionMetaAction("ActivateAdministrativeDocumentTemplates");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.ActivateAdministrativeDocumentTemplates", "AdministrativeDocumentTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateAdministrativeDocumentTemplates");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }   
                }
            }
            else 
            {                
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return  actionResult;
        }

        /// <summary>
        /// Takes the raw grid selection string from the request and replaces the model's
        /// selected-templates value with it.
        /// </summary>
        protected virtual void ProcessActivateAdministrativeDocumentTemplatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the string into a selection list, and
            // SetValueFromSelectionList stores that list on
            // AdministrativeDocumentTemplatesSelected. Model must be non-null here.
            this.Model.AdministrativeDocumentTemplatesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion       

    }
}

#pragma warning restore 1591

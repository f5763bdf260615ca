/*
 * Copies values bound from an advanced-search AJAX request into the controller's model tree. It
 * also defines the Folder and DeleteFolder actions and the internal handlers for index, quick
 * search, advanced search, toggling the advanced panel, switching paging style and resetting the
 * search. Folder and DeleteFolder run the same pipeline: they store their arguments in fields,
 * apply them to a stored model or build a fresh one, check credits, then run the before
 * meta-action, the internal action and the after meta-action. A view credit is recorded only on
 * success. The search handlers all work on the shared Model and its SearchCriteria node and return
 * an EmptyResult.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        
        /// <summary>
        /// Each statement casts a model node to ValueNodeBase&lt;T, INode&gt; and overwrites its
        /// Value with the matching _advancedSearchAjax field, so a null field clears that
        /// criterion. SearchCriteria's Value must already hold a search model, or the nested casts
        /// fail. AllWords2Search is reached through MVCManSearchQueryParametersModelBase, while
        /// every other criterion is reached through the generated parameters type.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            ((ValueNodeBase<string, INode>)(((MVCManSearchQueryParametersModelBase)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).AllWords2Search)).Value = _advancedSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<int>, INode>)(this.Model.PageNumber)).Value = _advancedSearchAjaxPageNumber;
            ((ValueNodeBase<System.Nullable<long>, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).StartIdx)).Value = _advancedSearchAjaxStartIdx;
            ((ValueNodeBase<System.Nullable<long>, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).EndIdx)).Value = _advancedSearchAjaxEndIdx;
            ((ValueNodeBase<System.Nullable<int>, INode>)(this.Model.CurrentPagingStyle)).Value = _advancedSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value = _advancedSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract>, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).OrderParam)).Value = _advancedSearchAjaxOrderParam;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.SearchExecuted)).Value = _advancedSearchAjaxSearchExecuted;
            ((ValueNodeBase<string, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).Name)).Value = _advancedSearchAjaxName;
            ((ValueNodeBase<System.Nullable<ProcedureProfileCatalogStateDataContract>, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).State)).Value = _advancedSearchAjaxState;
            ((ValueNodeBase<System.Nullable<int>, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).CatalogVersion)).Value = _advancedSearchAjaxCatalogVersion;
            ((ValueNodeBase<System.Nullable<System.DateTime>, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).CreateDateFrom)).Value = _advancedSearchAjaxCreateDateFrom;
            ((ValueNodeBase<System.Nullable<System.DateTime>, INode>)(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)(((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value)).CreateDateTo)).Value = _advancedSearchAjaxCreateDateTo;
        }

        /// <summary>
        /// Both GET and POST requests are routed to this action.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult Folder(System.Nullable<ProcedureTypeValidationCatalogManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // The arguments are kept in controller fields rather than passed along, because
            // ProcessFolderBoundArguments takes no parameters and is called after these
            // assignments, either directly or through InitializeModel.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With model storage enabled, the bound arguments are applied to the existing model
            // and the current context URL is refreshed before the credit check.
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage and with no model yet, a model is built, and
            // ProcessFolderBoundArguments is handed to InitializeModel as the argument callback.
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                // The page title is set only on this fresh-model path, from the screen label for
                // ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Type Validation Catalog Management"));
            }
            // The result stays an EmptyResult for AJAX requests that fail the credit check or the
            // before meta-action, so only the added message reaches the client.
            ActionResult actionResultProducedToReturn = new EmptyResult();
            // The credit check key is the controller name plus the action name. The key passed to
            // CreditViewAction below adds the ScreenCode prefix.
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    // ExecuteAfterActionMetaAction runs only after FolderInternal returns. The
                    // view credit is then recorded only if IsActionSuccesful reports success.
                    actionResultProducedToReturn = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ProcedureTypeValidationCatalogManagement.Folder", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A non-AJAX request gets the full view rebuilt with the failure message. An
                    // AJAX request keeps the empty result.
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResultProducedToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResultProducedToReturn = View(ViewName, Model);
                }
            }
            return actionResultProducedToReturn;
        }

        /// <summary>
        /// The parameterless overload calls the full action with the Default perspective and null
        /// folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// This hook is empty here and virtual, so a derived controller can apply the folder
        /// arguments to the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            // Nothing to do here.
        }

        /// <summary>
        /// DeleteFolder follows the same flow as Folder, but uses its own fields, its own
        /// bound-argument hook and the "DeleteFolder" meta-action and credit keys.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult DeleteFolder(System.Nullable<ProcedureTypeValidationCatalogManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && (this.Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Type Validation Catalog Management"));
            }
            ActionResult actionResultProducedToReturn = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    actionResultProducedToReturn = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ProcedureTypeValidationCatalogManagement.DeleteFolder", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResultProducedToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResultProducedToReturn = View(ViewName, Model);
                }
            }
            return actionResultProducedToReturn;
        }

        public ActionResult DeleteFolder()
        {
            return DeleteFolder(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default, null, null);
        }

        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            // Nothing to do here.
        }

        
        /// <summary>
        /// InitModel runs first so the elements and title clean-up below work on an initialised
        /// model before the full view is returned.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
        
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search forces basic mode and restarts paging at page 0, rows 1 to the
            // configured page size. For example, DefaultGridPageSize "20" gives rows 1 to 20.
            // int.Parse throws if the setting is missing or not numeric.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation, a warning is formatted with the minimum character count, and
            // the handler returns before searching, so the grid and titles keep their previous
            // state.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // The grid is refreshed at page 0 to match the paging reset above.
            RefreshMatchingResultsGrid(0);
            // The advanced title is blanked. The quick title gets the search words appended, for
            // example "Search" with "abc" becomes "Search 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)((MVCManSearchQueryParametersModelBase)(this.Model.SearchCriteria.Value)).AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // This is the same reset and validation as the quick search, but with advanced
            // parameters shown. Here it is the quick-search title that is blanked, and the
            // advanced title is left as it is.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // This expects DisplayAdvancedParams to hold a value. If it is null, negating it stays
            // null, and reading .Value.Value below throws InvalidOperationException.
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            // The search widget is rebuilt before its ShowAdvancedSearch flag is set, and then
            // only the widget is written back.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            // A value of 0 switches to 1. Null or any other value switches to 0, for example 1
            // becomes 0 and null becomes 0.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // The page number was reset to 0 above, so the grid is redrawn from the first page in
            // the new style.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced with a new search model when they are null or when model
            // storage is enabled. Otherwise the existing criteria object is kept and
            // ResetManagement(false) works on it.
            if (((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value == null || this.ModelStorageEnabled)
            {
                ((ValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value = new ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }
    }
}

/*
 * Handles the advanced-search, folder and delete-folder actions of the comparative evaluation
 * management screen, plus the internal handlers for index, quick search, advanced search,
 * toggling, paging and reset. Each public action runs the same pipeline. It stores its arguments
 * in fields and copies them into the model, either at once when model storage is on or through a
 * callback passed to InitializeModel when no model exists yet. It then checks credits, runs the
 * before-action meta action, calls the matching Internal method and the after-action meta action,
 * and charges credit only if the action succeeded. The search Internal methods reset paging,
 * validate, search, refresh the results grid and write the updated partial fields.
 */
using Microsoft.Practices.ServiceLocation;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Repositories;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Linq.Expressions;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Helpers;
using AlneDex.Common.Marketplace.Enums;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.StateManagements;
using AlneDex.Mvc.Marketplace.ViewContextModels;
using AlneDex.ReferenceDataContract.Enums;
using System.Net.Http;
using AlneDex.CommonBusiness.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Profile.Helpers.Enums;
using AlneDex.Common.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers.ReferenceDataHelpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Enums;
using AlneDex.BusinessItemLibrary.MVC.BusinessItemLibrary.AlneDex.BusinessItemLibrary.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for management ComparativeEvaluation
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {
        /// <summary>
        /// Arguments arrive as strings or nullables and are parked in fields first, because
        /// ProcessAdvancedSearchAjaxBoundArguments reads them from there, possibly later as a
        /// callback inside InitializeModel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(
                    System.Nullable<ComparativeEvaluationManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    System.Nullable<int> pageNumber, 
                    System.Nullable<long> startIdx, 
                    System.Nullable<long> endIdx, 
                    System.Nullable<int> currentPagingStyle, 
                    System.Nullable<bool> displayAdvancedParams, 
                    System.Nullable<ComparativeEvaluationIndexedSearchOrderParamDataContract> orderParam, 
                    System.Nullable<bool> searchExecuted, 
                    string uniqueIdentifier, 
                    string name, 
                    string createDateFrom, 
                    string createDateTo)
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
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxName = name;
            // DateTime.TryParse uses the current culture; any value that does not parse, including
            // null or an empty string, becomes null, so an unreadable date silently drops that
            // bound of the date range instead of failing the request.
            System.DateTime createDateFromDateTime;
            if (DateTime.TryParse(createDateFrom, out createDateFromDateTime))
            {
                this._advancedSearchAjaxCreateDateFrom = createDateFromDateTime;
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = null;
            }
            System.DateTime createDateToDateTime;
            if (DateTime.TryParse(createDateTo, out createDateToDateTime))
            {
                this._advancedSearchAjaxCreateDateTo = createDateToDateTime;
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = null;
            }
            // With model storage on, the stored model is overwritten with the bound arguments
            // straight away and the context URL is refreshed; this path dereferences this.Model,
            // so a model must already exist here.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Only when storage is off and there is no model yet is one built, and the
            // bound-argument method is handed to InitializeModel so the new model receives the
            // arguments; with storage off and an existing model, neither branch runs and the
            // arguments stay only in the fields.
            if ((this.ModelStorageEnabled == false && this.Model == null))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments, null);
                // The page name is set after InitializeModel because this.Model only exists from
                // that point on this path.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
            }
            // EmptyResult stays the answer for AJAX requests whenever the credit or before-action
            // gate fails; only non-AJAX requests get a rendered view on those paths.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare action key, while the charge below prefixes
            // ScreenCode; for a ScreenCode of "S1" the charged key is
            // "S1.ComparativeEvaluationManagement.AdvancedSearchAjax".
            if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.AdvancedSearchAjax"))
            {
                // The before-action meta action can veto the call; when it returns false the
                // Internal method and the after-action never run.
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = this.AdvancedSearchAjaxInternal();
                    // The after-action meta action runs whether or not the action succeeded; only
                    // the credit charge depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((string)(this.ScreenCode + ".ComparativeEvaluationManagement.AdvancedSearchAjax")), "ComparativeEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // A full page request must get markup back, so the elements are initialized
                    // before rendering the view, which carries the failure message added just
                    // above.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the vetoed case, but with the insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The parameterless overload uses the Default perspective and null for everything else, so
        /// the bound-argument step later writes nulls into every search field and both dates.
        /// </summary>
        public System.Web.Mvc.ActionResult AdvancedSearchAjax()
        {
            return this.AdvancedSearchAjax(ComparativeEvaluationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Copies every stored argument into the model, including nulls, so a missing argument
        /// clears the corresponding criterion rather than keeping its old value; it requires Model
        /// and Model.SearchCriteria.Value to be non-null.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._advancedSearchAjaxUniqueIdentifier;
            this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._advancedSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._advancedSearchAjaxCreateDateTo;
        }
        
        /// <summary>
        /// Follows the same storage, credit, meta-action and credit-charge pipeline as
        /// AdvancedSearchAjax; the folder name and code are kept in fields, but the bound-argument
        /// hook here does not write them into the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(
                    System.Nullable<ComparativeEvaluationManagementPerspectiveEnum> perspective, 
                    string folderName, 
                    string folderCode)
        {
            this._currentPerspective = perspective;
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                this.ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.ModelStorageEnabled == false && this.Model == null))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, this.ProcessFolderBoundArguments, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = this.FolderInternal();
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((string)(this.ScreenCode + ".ComparativeEvaluationManagement.Folder")), "ComparativeEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Folder");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        public System.Web.Mvc.ActionResult Folder()
        {
            return this.Folder(ComparativeEvaluationManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Empty hook that both the storage path and InitializeModel call; an override is the place
        /// where folder arguments would reach the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        
        /// <summary>
        /// Same pipeline as Folder, with its own fields, meta-action name and credit keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(
                    System.Nullable<ComparativeEvaluationManagementPerspectiveEnum> perspective, 
                    string folderName, 
                    string folderCode)
        {
            this._currentPerspective = perspective;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.ModelStorageEnabled == false && this.Model == null))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, this.ProcessDeleteFolderBoundArguments, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = this.DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((string)(this.ScreenCode + ".ComparativeEvaluationManagement.DeleteFolder")), "ComparativeEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        public System.Web.Mvc.ActionResult DeleteFolder()
        {
            return this.DeleteFolder(ComparativeEvaluationManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Empty hook called by both model paths of DeleteFolder, like the one for Folder.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        
        /// <summary>
        /// The model is prepared before the elements are built from it, and title fields are
        /// cleaned up last, just before the full view is rendered.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            this.InitializeElements();
            this.CleanUpTitleFields();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Quick search always starts at the first page with the basic parameter panel hidden;
        /// EndIndex comes from the DefaultGridPageSize app setting, so a setting of "20" yields
        /// rows 1 to 20, and a missing or non-numeric setting makes int.Parse throw.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation the error shows the configured minimum character count and the
            // method returns before searching, although the paging values above have already been
            // reset in the model.
            if (! this.ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the partial fields are initialized and the grid is refreshed
            // at page 0, so both see the new results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The advanced title is blanked and the quick title gets the search words appended in
            // quotes; a title "Results for" with words "pump" becomes "Results for 'pump' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        
        /// <summary>
        /// Mirrors quick search, except that the advanced parameters are shown and only the
        /// quick-search title is blanked, leaving the advanced title text as it was; validation
        /// failure reports the same minimum-characters message.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (! this.ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        
        /// <summary>
        /// Flipping a null DisplayAdvancedParams leaves it null, and reading .Value.Value below
        /// then throws, so this handler needs the flag to hold true or false.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            // The search widget is rebuilt before its ShowAdvancedSearch flag is set, so the
            // written widget reflects the flipped state.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }
        
        /// <summary>
        /// Paging style alternates between 0 and 1: 0 becomes 1, while 1, null or any other value
        /// becomes 0; the page number is reset first, so the grid is always redrawn at page 0.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            if ((this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null))
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Search criteria are replaced with a fresh parameters model when they are missing or
            // when model storage is on; otherwise the existing criteria object is kept and
            // ResetManagement(false) handles the rest of the reset.
            if ((this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new ComparativeEvaluationIndexedSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }
    }
}

/*
 * Handles the Evaluation Matrix Management screen's advanced search, folder and folder-delete
 * requests, along with internal handlers for index, quick search, search toggling, paging style
 * and search reset. Each public action copies its arguments into fields and then applies them to
 * the model. If model storage is enabled it binds them to the existing model. Otherwise, when no
 * model exists yet, it builds one and passes the binding method as a callback. Every action then
 * checks credits, runs the before-action meta action, calls its Internal method, runs the
 * after-action meta action and records credit use only when the action succeeded.
 */
using System;
using System.Web.Mvc;
using System.Configuration;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Reference;
using Fenlalio.CommonLibrary.Reference;
using Fenlalio.CommonLibrary.Derivation.Dependencies;
using Fenlalio.CommonLibrary.Derivation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Client.Proxy;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.Common.Services.DataContracts.Grid;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Security.Services.DataContracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {
        #region Actions
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult AdvancedSearchAjax(EvaluationMatrixManagementPerspectiveEnum? perspective, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationMatrixSearchOrderParamDataContract? orderParam, bool? searchExecuted, String name)
        {
            // Arguments are kept in fields first because the binding methods take no parameters
            // and read these fields, both here and when InitializeModel calls them back.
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
            // With storage enabled the model already exists, so the arguments are bound straight
            // onto it. With storage disabled and a model already present, neither branch runs and
            // the fields are not applied to the model.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                // The binding method is passed as a callback so the arguments are applied while
                // the new model is being built, not after.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Matrix Management"));
            }
            ActionResult actionResult = new EmptyResult();

            // The credit key is the screen-relative name
            // "EvaluationMatrixManagement.AdvancedSearchAjax", while the credit recorded on
            // success is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("EvaluationMatrixManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    actionResult = AdvancedSearchAjaxInternal();
                    // The after-action meta action runs whether or not the internal action
                    // succeeded. Only the credit recording depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationMatrixManagement.AdvancedSearchAjax", "EvaluationMatrixManagement", "EvaluationManagement");
                }
                else
                {
                    // When the before-action check fails, only a message is added for AJAX
                    // requests and the EmptyResult is returned. Full requests get the whole view
                    // rebuilt so the message can be displayed.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action check: AJAX callers get an EmptyResult
                // carrying the message, and other callers get the full view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        public ActionResult AdvancedSearchAjax()
        {
            // Forwards the Default perspective and null for every other argument, so binding
            // writes nulls into each search field of the model.
            return AdvancedSearchAjax(EvaluationMatrixManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Relates the parameters to process the AdvancedSearchAjax method with the model
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // SearchCriteria.Value has to be non-null here, because its inner fields are written
            // directly. PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted
            // go on the model itself, and the rest go into SearchCriteria.
            // AdvancedSearchAjaxInternal later overwrites the bound DisplayAdvancedParams with
            // true and PageNumber with 0.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
        }
        
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult Folder(EvaluationMatrixManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            // Same flow as AdvancedSearchAjax. folderName and folderCode are stored in fields, but
            // ProcessFolderBoundArguments copies nothing into the model.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, ProcessFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Matrix Management"));
            }
            ActionResult actionResult = new EmptyResult();

            // The credit key and the recorded credit name both use "Folder", following the same
            // pattern as the other actions.
            if (HasCreditsToPerformAction("EvaluationMatrixManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    actionResult = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationMatrixManagement.Folder", "EvaluationMatrixManagement", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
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

        public ActionResult Folder()
        {
            // Calls the full overload with the Default perspective and null folder name and code.
            return Folder(EvaluationMatrixManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Relates the parameters to process the Folder method with the model
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult DeleteFolder(EvaluationMatrixManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            // Same flow as Folder, with its own fields and its own "DeleteFolder" credit and
            // meta-action names.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Matrix Management"));
            }
            ActionResult actionResult = new EmptyResult();

            // Credit use is recorded under ScreenCode +
            // ".EvaluationMatrixManagement.DeleteFolder", and only after IsActionSuccesful returns
            // true.
            if (HasCreditsToPerformAction("EvaluationMatrixManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    actionResult = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationMatrixManagement.DeleteFolder", "EvaluationMatrixManagement", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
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

        public ActionResult DeleteFolder()
        {
            // Calls the full overload with the Default perspective and null folder name and code.
            return DeleteFolder(EvaluationMatrixManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Relates the parameters to process the DeleteFolder method with the model
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Invokes the appropriate service to process the controller action
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // The model is prepared before the elements are initialized, and title fields are
            // cleaned after the elements exist. The full view is then rendered with the result.
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Invokes the appropriate service to process the controller action
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search hides the advanced parameters and always restarts at the first page,
            // whatever page the client was on.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The end index comes from the DefaultGridPageSize app setting, so a setting of 20
            // gives start 1 and end 20. A missing setting makes int.Parse throw
            // ArgumentNullException, and a non-numeric one throws FormatException.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If validation fails, an information message quoting
            // CommonSettings.SimpleSearchMinCharacters is shown and the method returns before any
            // search is performed.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Information, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs first, then the fields partial is prepared and the results grid is
            // refreshed at page 0. The titles and search widget are updated next, and finally the
            // fields partial is written.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced-search title is blanked so that only the quick-search title shows after
            // a quick search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the search term to the current quick-search title. For example, a title
            // "Results" with the term "pump" becomes "Results 'pump' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            // An EmptyResult writes nothing itself, so whatever the client receives comes from the
            // write calls made earlier in this method.
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the appropriate service to process the controller action
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Mirrors QuickSearchAjaxInternal, except that the advanced parameters stay visible
            // and the quick-search title is blanked rather than extended.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The same DefaultGridPageSize parsing applies here, including the exceptions on a
            // missing or non-numeric setting.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                // On failed validation only the minimum-characters message is added, and the grid
                // and widget are left unchanged.
                AddMessageToPanel(MessageType.Information, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clearing the quick-search title stops a term from an earlier quick search from
            // staying in the heading after an advanced search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the appropriate service to process the controller action
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A null flag is treated as false; the flag is then inverted, so the Value.Value read
            // below always finds a value.
            Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);
            // The widget element is initialized again before ShowAdvancedSearch is set, so the
            // flag is applied to the element that WriteSearchWidget then writes.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the appropriate service to process the controller action
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style always returns to the first page.
            Model.PageNumber.Value = 0;
            // Style 0 switches to 1, and any other value switches to 0. A null style compares
            // unequal to 0, so it also becomes 0.
            if (Model.CurrentPagingStyle.Value == 0)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;
            // PageNumber was just set to 0, so Value.Value cannot be null here and the grid is
            // refreshed at page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the appropriate service to process the controller action
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria object replaces the current one when none exists or when storage is
            // enabled. Otherwise the existing object is kept and ResetManagement(false) handles
            // the rest.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new EvaluationMatrixSearchQueryParametersModel();
            ResetManagement(false);
            return new EmptyResult();
        }
        #endregion
    }
}

/*
 * Handles the quick search, advanced search and folder requests of the document type class
 * management screen. It also holds the internal handlers that run searches, toggle the advanced
 * parameters, switch the paging style and reset the search. Each public action first stores its
 * request arguments in controller fields. Only when ModelStorageEnabled does it copy them into
 * Model through its virtual Process…BoundArguments method and update the current context URL. It
 * then checks credits, runs the before meta action, calls the matching …Internal method and runs
 * the after meta action, recording a credit view only when the action succeeded. When the credit
 * check or the before meta action fails, a message is added; non-Ajax requests get the full view
 * re-rendered, while Ajax requests receive an empty result.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Button;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataWidget_;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ItemsWidget_;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.PagingWidget_;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SearchWidget_;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.StandardWidget_.MVCViewWidget_;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// Defines <see cref="CommunityManagementControllerBase{DocumentsTypeClassManagementModel}"/> controller class.
    /// This is the base class automatically generated for <see cref="DocumentsTypeClassManagementController"/> controller.
    /// </summary>
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        #region Public saveSearchAjax actions

        /// <summary>
        /// Executes bound argument assignments for SaveSearchAjax action.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Copies the values captured for the SaveSearchAjax action into the model. The search
            // words, start and end indexes and order go into SearchCriteria, and the page number,
            // paging style, display flag and executed flag go onto Model itself. Every assignment
            // is unconditional, so each model value takes whatever was captured.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
        }
        #endregion

        #region Public quickSearchAjax actions

        /// <summary>
        /// Accepts both GET and POST. The parameterless overload below supplies the Default
        /// perspective with no search words and no display flag.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(DocumentsTypeClassManagementPerspectiveEnum? perspective,
            string allWords2Search,
            bool? displayAdvancedParams)
        {
            // The arguments are kept in fields first so that ProcessQuickSearchAjaxBoundArguments,
            // which derived classes may override, can read them without taking parameters.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // Without model storage, the captured words and flag are not copied into Model here,
            // so QuickSearchAjaxInternal works on the model as it already stands.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // EmptyResult remains the result for Ajax requests whenever a check fails, so the
            // client gets no markup, only whatever messages were added.
            ActionResult result = new EmptyResult();
            // The credit key is the screen name plus the action name. The later CreditViewAction
            // call prefixes ScreenCode to the same text.
            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.QuickSearchAjax"))
            {
                // If the before meta action returns false, both the internal handler and the after
                // meta action are skipped.
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    // Runs after the handler whether or not it succeeded; only the credit view
                    // below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.QuickSearchAjax", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    // For full page requests, the elements are rebuilt and the whole view is
                    // returned, so the failure message has a page to appear on.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the user lacks credits for this action. It uses the same Ajax
                // versus full view split as the before-action failure branch.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Equivalent to calling the action with the Default perspective and all other arguments
        /// null.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(DocumentsTypeClassManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Executes bound argument assignments for QuickSearchAjax action.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only the search words and the advanced display flag are bound for quick search;
            // paging and ordering in the model keep their previous values.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion

        #region Public advancedSearchAjax actions

        /// <summary>
        /// Binds the full search state in one request: words, paging window, paging style, display
        /// flag, order and executed flag.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(DocumentsTypeClassManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            DocumentsTypeClassSearchOrderParamDataContract? orderParam,
            bool? searchExecuted)
        {
            // Follows the same capture-then-bind order as QuickSearchAjax; every argument is
            // stored even when model storage is off.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The credit check, meta actions and failure handling mirror QuickSearchAjax, keyed on
            // "AdvancedSearchAjax".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.AdvancedSearchAjax", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Supplies the Default perspective and nulls for all eight search arguments.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(DocumentsTypeClassManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Executes bound argument assignments for AdvancedSearchAjax action.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Unlike the quick search binding, this also overwrites paging, order and the executed
            // flag, so an advanced search request replaces the whole stored search state.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
        }
        #endregion

        #region Public folder actions

        /// <summary>
        /// The folder name and code are captured into fields, but ProcessFolderBoundArguments is
        /// empty. In this class they reach the model only if a derived class overrides it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(DocumentsTypeClassManagementPerspectiveEnum? perspective,
            string folderName,
            string folderCode)
        {
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.Folder", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Uses the Default perspective with no folder name or code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(DocumentsTypeClassManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Executes bound argument assignments for Folder action.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        #endregion

        #region Public deleteFolder actions

        /// <summary>
        /// Follows the same credit and meta action sequence as Folder, keyed on "DeleteFolder".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(DocumentsTypeClassManagementPerspectiveEnum? perspective,
            string folderName,
            string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.DeleteFolder", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Uses the Default perspective with no folder name or code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(DocumentsTypeClassManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Executes bound argument assignments for DeleteFolder action.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        #endregion

        #region Private actions

        #region Index

        /// <summary>
        /// Initializes the model, then the view elements, and clears the title fields before
        /// rendering the full view with the current Model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        #endregion

        #region QuickSearchAjax

        /// <summary>
        /// Resets the paging window to the first page before validation. Even a rejected search
        /// therefore leaves the model on page zero with the advanced parameters hidden.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The DefaultGridPageSize app setting must hold an integer; int.Parse throws when it
            // is missing or not numeric. With a value of 20, StartIndex is 1 and EndIndex is 20.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, an error naming the minimum character count from
            // CommonSettings is added to the panel and no search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // After the search, the partial fields are initialized and the results grid is
            // refreshed at page zero, before the titles and the search widget are written out.
            this.PerformSearch(false);
            InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Clearing the advanced title leaves only the quick search title with text.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the quoted search words to the quick search title's current text. With the
            // title "Results" and the words "invoice", the new text is "Results 'invoice' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion

        #region AdvancedSearchAjax

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Applies the same paging reset as quick search, except that the advanced parameters
            // stay visible afterwards.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);
            InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Only the quick title is cleared here; the advanced title keeps its current text.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion

        #region ToggleAdvancedSearch

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the advanced parameters flag. The search widget element is then rebuilt, given
            // ShowAdvancedSearch from the new flag and written back.
            this.Model.DisplayAdvancedParams.Value =!this.Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }
        #endregion

        #region ChangePagingStyle

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            // Only an explicit 0 switches to style 1; any other value, including null, becomes 0.
            // For example, 0 gives 1, while null and 2 both give 0.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was just set to 0, so the grid always reloads from the first page after a
            // style change.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion

        #region ResetSearchAjax

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria object replaces the old one when none exists or when model storage
            // is on; otherwise the existing criteria object is kept as it is.
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new DocumentsTypeClassSearchQueryParametersModel();
            }
            // ResetManagement then resets the rest of the screen state, and the handler returns an
            // empty result either way.
            ResetManagement(false);
            return new EmptyResult();
        }
        #endregion

        #endregion
    }
}

/*
 * Runs the search and folder actions of the administrative document template management screen
 * through one shared pipeline. Each parameterized action copies its arguments into instance
 * fields, then applies them to the model through a parameterless Process...BoundArguments method.
 * That happens at once when model storage is on, or as the callback of InitializeModel when no
 * model exists yet. It then checks credits, runs the before meta-action, the matching ...Internal
 * method and the after meta-action, and charges a view credit on success. On failure it adds a
 * message and renders the full view only for non-AJAX requests.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    #region Using Directives
    using System;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Utils;

    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    using Fenlalio.CommonLibrary.MvcBase.Definitions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    #endregion Using Directives

    /// <summary>
    /// The class responsible for generating the partial programming aspects of the <see cref="AdministrativeDocumentTemplateManagementController" /> controller.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
		#region Actions
        /// <summary>
        /// The override to <c>QuickSearchAjax</c> controller action.
        /// </summary>
        /// <param name="perspective">The perspective model parameter.</param>
        /// <param name="allWords2Search">The AllWords2Search model parameter.</param>
        /// <param name="displayAdvancedParams">The DisplayAdvancedParams model parameter.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // The Process methods take no parameters, so the request arguments are kept in fields
            // first; both the storage branch and the InitializeModel callback read them from
            // there.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage on, the arguments are written into the existing Model at once and
            // the current context URL is updated. ProcessQuickSearchAjaxBoundArguments
            // dereferences Model without a check, so Model must already be set on this path.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // With storage off and no model yet, InitializeModel builds one and runs the Process
            // callback on it, so the arguments land in the new model. The page name is then set
            // from the screen label lookup for ScreenCode and this text. With storage off and a
            // model already present, neither branch runs and the stored arguments are not applied
            // here.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Document Templates" /* Do Not Translate */));
            }

            // Starts as an empty result, which is what an AJAX request gets back when the credit
            // check or the before meta-action fails, since only non-AJAX requests replace it with
            // a view.
            ActionResult result = new EmptyResult();

            // The credit check key has no ScreenCode prefix, while the view credit charged below
            // does: with a ScreenCode of ABC it becomes
            // "ABC.AdministrativeDocumentTemplateManagement.QuickSearchAjax".
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagement.QuickSearchAjax" /* Do Not Translate */))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax" /* Do Not Translate */))
                {
                    result = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax" /* Do Not Translate */);

                    // The view credit is charged only when IsActionSuccesful holds after both the
                    // internal logic and the after meta-action have run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagement.QuickSearchAjax" /* Do Not Translate */, "AdministrativeDocumentTemplateManagement" /* Do Not Translate */, "Community" /* Do Not Translate */);
                    }
                }
                else
                {
                    // A rejected before meta-action skips the internal logic and the after
                    // meta-action entirely. A normal request gets the full view with its elements
                    // initialized; an AJAX request gets only the queued message and the empty
                    // result.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax" /* Do Not Translate */);

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits none of the action's own logic runs, and the response
                // follows the same AJAX split as a rejected before meta-action.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The override to <c>QuickSearchAjax</c> controller action.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Forwards with the Default perspective and null for the search words and the advanced
            // flag.
            return this.QuickSearchAjax((AdministrativeDocumentTemplateManagementPerspectiveEnum?)AdministrativeDocumentTemplateManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Processes the bound arguments to <c>QuickSearchAjax</c> controller action.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only the search words and the advanced-parameters flag are bound; other search
            // criteria already in the model stay as they are. When the internal logic runs, it
            // sets DisplayAdvancedParams to false afterwards regardless of what is bound here.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// The override to <c>AdvancedSearchAjax</c> controller action.
        /// </summary>
        /// <param name="perspective">The perspective model parameter.</param>
        /// <param name="allWords2Search">The AllWords2Search model parameter.</param>
        /// <param name="pageNumber">The PageNumber model parameter.</param>
        /// <param name="startIdx">The StartIdx model parameter.</param>
        /// <param name="endIdx">The EndIdx model parameter.</param>
        /// <param name="currentPagingStyle">The CurrentPagingStyle model parameter.</param>
        /// <param name="displayAdvancedParams">The DisplayAdvancedParams model parameter.</param>
        /// <param name="orderParam">The OrderParam model parameter.</param>
        /// <param name="searchExecuted">The SearchExecuted model parameter.</param>
        /// <param name="documentTemplateName">The DocumentTemplateName model parameter.</param>
        /// <param name="dossierTemplateName">The DossierTemplateName model parameter.</param>
        /// <param name="validationTime">The ValidationTime model parameter.</param>
        /// <param name="periodicity">The Periodicity model parameter.</param>
        /// <param name="specificLanguage">The SpecificLanguage model parameter.</param>
        /// <param name="state">The State model parameter.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string documentTemplateName, string dossierTemplateName, bool? validationTime, bool? periodicity, bool? specificLanguage, BaseStateDataContract? state)
        {
            // The advanced search arguments are stored the same way; there are fourteen besides
            // the perspective, covering search words, paging, order, the executed flag and the
            // criteria.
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

            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Document Templates" /* Do Not Translate */));
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagement.AdvancedSearchAjax" /* Do Not Translate */))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax" /* Do Not Translate */))
                {
                    result = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax" /* Do Not Translate */);

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagement.AdvancedSearchAjax" /* Do Not Translate */, "AdministrativeDocumentTemplateManagement" /* Do Not Translate */, "Community" /* Do Not Translate */);
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax" /* Do Not Translate */);

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The override to <c>AdvancedSearchAjax</c> controller action.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // Passes the Default perspective and null for all fourteen other arguments, so every
            // criterion, paging value and flag is handed to the model as null.
            return this.AdvancedSearchAjax((AdministrativeDocumentTemplateManagementPerspectiveEnum?)AdministrativeDocumentTemplateManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Processes the bound arguments to <c>AdvancedSearchAjax</c> controller action.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Every argument is assigned as received, null included; there is no check that keeps
            // an earlier model value when an argument is missing from the request.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // PageNumber is bound here, but AdvancedSearchAjaxInternal sets it back to 0 before
            // searching, so that action always starts on the first page. StartIdx and EndIdx go
            // into the search criteria, apart from the model's StartIndex and EndIndex that the
            // internal logic resets.
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.DocumentTemplateName.Value = _advancedSearchAjaxDocumentTemplateName;
            Model.SearchCriteria.Value.DossierTemplateName.Value = _advancedSearchAjaxDossierTemplateName;
            Model.SearchCriteria.Value.ValidationTime.Value = _advancedSearchAjaxValidationTime;
            Model.SearchCriteria.Value.Periodicity.Value = _advancedSearchAjaxPeriodicity;
            Model.SearchCriteria.Value.SpecificLanguage.Value = _advancedSearchAjaxSpecificLanguage;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }
        /// <summary>
        /// The override to <c>Folder</c> controller action.
        /// </summary>
        /// <param name="perspective">The perspective model parameter.</param>
        /// <param name="folderName">The FolderName model parameter.</param>
        /// <param name="folderCode">The FolderCode model parameter.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // The folder name and code are stored, but ProcessFolderBoundArguments is empty here,
            // so they reach the model only if a subclass overrides it. Everything else follows the
            // shared pipeline, with FolderInternal as the internal logic.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false, ProcessFolderBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Document Templates" /* Do Not Translate */));
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagement.Folder" /* Do Not Translate */))
            {
                if (ExecuteBeforeActionMetaAction("Folder" /* Do Not Translate */))
                {
                    result = FolderInternal();

                    ExecuteAfterActionMetaAction("Folder" /* Do Not Translate */);

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagement.Folder" /* Do Not Translate */, "AdministrativeDocumentTemplateManagement" /* Do Not Translate */, "Community" /* Do Not Translate */);
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder" /* Do Not Translate */);

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The override to <c>Folder</c> controller action.
        /// </summary>
        public ActionResult Folder()
        {
            // Forwards with the Default perspective and a null folder name and code.
            return this.Folder((AdministrativeDocumentTemplateManagementPerspectiveEnum?)AdministrativeDocumentTemplateManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Processes the bound arguments to <c>Folder</c> controller action.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        /// <summary>
        /// The override to <c>DeleteFolder</c> controller action.
        /// </summary>
        /// <param name="perspective">The perspective model parameter.</param>
        /// <param name="folderName">The FolderName model parameter.</param>
        /// <param name="folderCode">The FolderCode model parameter.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // As in Folder, the name and code are stored for ProcessDeleteFolderBoundArguments,
            // whose body here is empty; DeleteFolderInternal does the work between the
            // meta-actions, and the view credit uses the DeleteFolder key.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false, ProcessDeleteFolderBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Document Templates" /* Do Not Translate */));
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateManagement.DeleteFolder" /* Do Not Translate */))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder" /* Do Not Translate */))
                {
                    result = DeleteFolderInternal();

                    ExecuteAfterActionMetaAction("DeleteFolder" /* Do Not Translate */);

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagement.DeleteFolder" /* Do Not Translate */, "AdministrativeDocumentTemplateManagement" /* Do Not Translate */, "Community" /* Do Not Translate */);
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder" /* Do Not Translate */);

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The override to <c>DeleteFolder</c> controller action.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            // Forwards with the Default perspective and a null folder name and code.
            return this.DeleteFolder((AdministrativeDocumentTemplateManagementPerspectiveEnum?)AdministrativeDocumentTemplateManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Processes the bound arguments to <c>DeleteFolder</c> controller action.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

		#endregion Actions

		#region Action Implementations

        /// <summary>
        /// The generated controller action <c>Index</c> internal logic.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Runs in order model set-up, element initialization and title clean-up, then renders
            // the full view named by ViewName; unlike the AJAX internals below it returns a
            // rendered view rather than an empty result.
            InitModel();

            this.InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        /// <summary>
        /// The generated controller action <c>QuickSearchAjax</c> internal logic.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search always hides the advanced parameters and restarts paging. PageNumber
            // counts from 0 while StartIndex counts from 1, so with a DefaultGridPageSize of 20
            // the window covers items 1 to 20.
            Model.DisplayAdvancedParams.Value = false;

            Model.PageNumber.Value = 0;

            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not a whole
            // number, so that setting must be present for any search to run.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, the warning is formatted with the configured minimum
            // character count, no search runs, and an empty result goes back. The paging reset
            // above has already been written to the model by then.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            // The search runs before the fields and grid are refreshed. The grid is refreshed at
            // 0, matching the PageNumber of 0 set above.
            PerformSearch(false);

            InitializeFieldsPartial();

            RefreshMatchingResultsGrid(0);

            // The advanced title is emptied, and the quick title gets the search words in quotes
            // plus an opening parenthesis. A title of "Quick search" and the words tax give "Quick
            // search 'tax' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

            // The widget update and the partial write come last, after the model, the grid and
            // both titles have been updated.
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// The generated controller action <c>AdvancedSearchAjax</c> internal logic.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same paging reset as the quick search, but the advanced parameters are shown. The
            // model's StartIndex and EndIndex are separate from the StartIdx and EndIdx bound into
            // the search criteria, which this method leaves as bound.
            Model.DisplayAdvancedParams.Value = true;

            Model.PageNumber.Value = 0;

            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A failed validation in the advanced search produces the same simple-search
            // minimum-character warning as the quick search.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();

            RefreshMatchingResultsGrid(0);

            // Only the quick-search title is emptied; the advanced title keeps its current text
            // and gets no search words appended, unlike the quick search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// The generated controller action <c>ToggleAdvancedSearch</c> internal logic.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A flag that was never set counts as false, so the first toggle shows the advanced
            // search and DisplayAdvancedParams always holds true or false afterwards.
            Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);

            // The search widget element is re-initialized before the flag is copied to it, and
            // then only the widget is written out on a toggle.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

            // Reading Value.Value cannot fail here, because the line above always assigns true or
            // false.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

            return new EmptyResult();
        }

		#endregion Action Implementations
    }
}

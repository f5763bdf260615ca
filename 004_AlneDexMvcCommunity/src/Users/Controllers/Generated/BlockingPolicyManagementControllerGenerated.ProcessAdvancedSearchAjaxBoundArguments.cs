/*
 * Serves part of a blocking-policy management screen. The Folder and DeleteFolder actions share
 * one pipeline: store the arguments in fields, apply them to the model or build a new model, check
 * credits, run the before-meta-action, call the internal handler, run the after-meta-action, and
 * record credit use on success. One method copies stored advanced-search arguments into the model.
 * The internal handlers cover the index view, quick and advanced search, toggling the advanced
 * parameters, switching the paging style and resetting the search. Every Ajax handler returns an
 * EmptyResult instead of a view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
using Action = Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Definition;
using Fenlalio.CommonLibrary.Services.Contracts.Request;
using Fenlalio.CommonLibrary.MvcLib.Applications;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel>
    {
        /// <summary>
        /// Copies each _advancedSearchAjax field onto the matching model value, overwriting it.
        /// Criteria values go under SearchCriteria.Value, while paging and display values sit on
        /// the model itself. Model and Model.SearchCriteria.Value must already exist, because both
        /// are dereferenced.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.PolicyName.Value = _advancedSearchAjaxPolicyName;
            Model.SearchCriteria.Value.Company.Value = _advancedSearchAjaxCompany;
            Model.CompanyText.Value = _advancedSearchAjaxCompanyText;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        /// <summary>
        /// Folder and DeleteFolder follow the same order. On a failed credit check or
        /// before-meta-action, an Ajax request gets the EmptyResult and any other request gets the
        /// full view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(Nullable<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // These are stored first so that ProcessFolderBoundArguments, whether called directly
            // or as the InitializeModel callback, can read them.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With model storage on, the existing model takes the new arguments at once and the
            // context URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without storage and with no model yet, a fresh model is built and
            // ProcessFolderBoundArguments is passed in to fill it.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                Model.CurrentPageName = new Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Blocking Policies"));
            }
            // This stays the result on any failure path for an Ajax request.
            ActionResult actionResult = new EmptyResult();
            // The credit key is the screen-independent "BlockingPolicyManagement.Folder". The key
            // used when crediting below is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("BlockingPolicyManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    actionResult = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    // Credit is recorded only after both meta-actions have run and the action
                    // reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagement.Folder", "BlockingPolicyManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    // For non-Ajax requests, elements are rebuilt and the full view is rendered so
                    // the failure message added above is shown.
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
        /// Calls the full overload with the Default perspective and null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Empty hook. Overrides apply _folderFolderName and _folderFolderCode to the model here.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            ; //Just there to avoid warning in overrides
        }

        /// <summary>
        /// Same pipeline as Folder, but with DeleteFolder's own fields, hook, credit keys and
        /// meta-action name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(Nullable<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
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
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Blocking Policies"));
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("BlockingPolicyManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    actionResult = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagement.DeleteFolder", "BlockingPolicyManagement", "Community");
                    }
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

        /// <summary>
        /// Calls the full overload with the Default perspective and null folder name and code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Empty hook. Overrides apply _deleteFolderFolderName and _deleteFolderFolderCode to the
        /// model here.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            ; //Just there to avoid warning in overrides
        }

        /// <summary>
        /// Prepares the model, then builds the view elements from it, then tidies the title fields
        /// before rendering. The elements depend on the initialized model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Starts a quick search on the first page with the advanced parameters hidden. Paging
        /// state is reset before validation, so it changes even when validation fails.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if DefaultGridPageSize is missing or not a whole number. With "20"
            // the first page covers rows 1 to 20.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, the message is filled with the configured minimum character
            // count and the method returns before any search or grid refresh.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Failure, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced title is blanked so that only the quick-search title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Expressions.StringValueWrapper();
            // Appends the search words in quotes and an opening parenthesis. A title of "Results"
            // with words abc becomes "Results 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Expressions.StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Same steps as the quick search, except the advanced parameters stay shown and the
        /// quick-search title is blanked while the advanced title is left as it is.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Failure, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Expressions.StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the flag, then re-initializes the search widget element so that
            // ShowAdvancedSearch can be set from the new value before the widget is written.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Switches the paging style between 0 and 1, so any value other than 0 becomes 0.
        /// PageNumber is reset first so the grid is redrawn from page 0.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid((int)Model.PageNumber.Value);
            return new EmptyResult();
        }

        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            // Replaces the criteria with a fresh object when none exists or when model storage is
            // on. Otherwise the existing criteria object is kept for ResetManagement(false).
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.BlockingPolicySearchQueryParametersModel();
            }
            ResetManagement(false);

            return new EmptyResult();
        }
    }
}

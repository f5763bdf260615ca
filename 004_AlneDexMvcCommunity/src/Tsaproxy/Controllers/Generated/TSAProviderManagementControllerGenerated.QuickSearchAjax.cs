/*
 * Runs the QuickSearchAjax, AdvancedSearchAjax, Folder and DeleteFolder screen actions for the
 * time stamping provider management screen, plus the Internal methods that do the actual work.
 * Each public action first copies its arguments into instance fields and applies them to the model
 * through a matching Process...BoundArguments method. When model storage is enabled it does this
 * at once; when it is not and no model exists yet, it passes the method as a callback to
 * InitializeModel. It then runs the matching Internal method only after a credit check and a
 * before-action meta action both pass. The search Internal methods return EmptyResult, so their
 * output is written through the widget and partial write calls rather than a returned view.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
    {
        #region QuickSearchAjax
        /// <summary>
        /// Accepts both GET and POST. The argument names are expected to match the request's query
        /// or form fields for model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(
            TSAProviderManagementPerspectiveEnum? perspective,
            string allWords2Search,
            bool? displayAdvancedParams
        )
        {
            // The arguments are kept in fields so that ProcessQuickSearchAjaxBoundArguments can
            // read them later, including when InitializeModel invokes it as a callback and it
            // cannot take parameters.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage enabled, the bound arguments are written straight onto the
            // current Model, and the context URL is updated to this request.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Without model storage, a model is built only when none exists. Passing the
            // bound-argument method to InitializeModel lets the arguments be applied while the new
            // model is being set up.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Providers"));
            }

            // This stays the result when a check fails on an Ajax request, so the caller gets an
            // empty response and only the queued panel message.
            ActionResult actionResult = new EmptyResult();

            // The credit check comes first: when it fails, neither the before-action meta action
            // nor QuickSearchAjaxInternal runs.
            if (HasCreditsToPerformAction(@"TSAProviderManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction(@"QuickSearchAjax"))
                {
                    actionResult = QuickSearchAjaxInternal();

                    // The after-action meta action runs whenever the Internal method has run,
                    // whatever its outcome. The view is credited only when IsActionSuccesful
                    // reports success afterwards.
                    ExecuteAfterActionMetaAction(@"QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by
                        // ".TSAProviderManagement.QuickSearchAjax", so each screen code is
                        // credited under its own key.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TSAProviderManagement.QuickSearchAjax", @"TSAProviderManagement", @"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"QuickSearchAjax");
                    // A full request gets the whole view re-rendered so the message can be shown.
                    // An Ajax request falls through with the EmptyResult.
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
        /// Calls the full overload with the Default perspective and null arguments. Because the
        /// bound-argument step assigns them unconditionally, this sets the search words and
        /// DisplayAdvancedParams to null on the model.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(TSAProviderManagementPerspectiveEnum.Default, null, null);
        }

        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Bound-Arguments
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            // Whatever arrives here is replaced by false in QuickSearchAjaxInternal before the
            // search runs.
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
            //  . Bound-Arguments
        }

        #endregion
        #region AdvancedSearchAjax
        /// <summary>
        /// Follows the same sequence as QuickSearchAjax: store arguments, bind or initialize the
        /// model, check credits and the meta action, run the Internal method, then credit. The
        /// extra arguments carry paging, ordering and per-field search criteria.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(
            TSAProviderManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            TSAProviderIndexedSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string providerName,
            string serverURL,
            TimeStampModesDataContract? timeStampMode
        )
        {
            // Every argument is stored, including nulls, so a missing argument clears the matching
            // model value when the bound arguments are processed.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxProviderName = providerName;
            _advancedSearchAjaxServerURL = serverURL;
            _advancedSearchAjaxTimeStampMode = timeStampMode;

            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Providers"));
            }

            ActionResult actionResult = new EmptyResult();

            // The credit key names AdvancedSearchAjax. This action is metered separately from the
            // quick search.
            if (HasCreditsToPerformAction(@"TSAProviderManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction(@"AdvancedSearchAjax"))
                {
                    actionResult = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction(@"AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TSAProviderManagement.AdvancedSearchAjax", @"TSAProviderManagement", @"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"AdvancedSearchAjax");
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

        public ActionResult AdvancedSearchAjax()
        {
            // Passes the Default perspective and eleven nulls, one for each remaining parameter of
            // the full overload.
            return AdvancedSearchAjax(TSAProviderManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Copies each stored argument onto its model property. Page number, paging style, the
        /// advanced-params flag and the search-executed flag go on the model itself; the rest go
        /// into SearchCriteria.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Bound-Arguments
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // AdvancedSearchAjaxInternal later resets PageNumber to 0 and DisplayAdvancedParams to
            // true, so the bound values of these two do not survive a full advanced search.
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = _advancedSearchAjaxProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = _advancedSearchAjaxServerURL;
            Model.SearchCriteria.Value.TimeStampMode.Value = _advancedSearchAjaxTimeStampMode;
            //  . Bound-Arguments
        }

        #endregion
        #region Folder
        /// <summary>
        /// The folder name and code are stored in fields, but ProcessFolderBoundArguments writes
        /// nothing to the model. They are therefore not placed on the model by this method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(
            TSAProviderManagementPerspectiveEnum? perspective,
            string folderName,
            string folderCode
        )
        {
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
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Providers"));
            }

            ActionResult actionResult = new EmptyResult();

            // Credited and meta-actioned under the name Folder, independently of the search
            // actions.
            if (HasCreditsToPerformAction(@"TSAProviderManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction(@"Folder"))
                {
                    actionResult = FolderInternal();

                    ExecuteAfterActionMetaAction(@"Folder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TSAProviderManagement.Folder", @"TSAProviderManagement", @"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"Folder");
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
            // Passes the Default perspective with a null folder name and code.
            return Folder(TSAProviderManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Left empty, so both the stored-model path and the InitializeModel callback apply no
        /// arguments for this action.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            // Bound-Arguments
            //  . Bound-Arguments
        }

        #endregion
        #region DeleteFolder
        /// <summary>
        /// Same flow as Folder, with its own fields, credit key and meta-action name, DeleteFolder.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(
            TSAProviderManagementPerspectiveEnum? perspective,
            string folderName,
            string folderCode
        )
        {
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
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Providers"));
            }

            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction(@"TSAProviderManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction(@"DeleteFolder"))
                {
                    actionResult = DeleteFolderInternal();

                    ExecuteAfterActionMetaAction(@"DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".TSAProviderManagement.DeleteFolder", @"TSAProviderManagement", @"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"DeleteFolder");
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
            // Passes the Default perspective with a null folder name and code.
            return DeleteFolder(TSAProviderManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Also empty, so the DeleteFolder arguments stay in the fields only.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            // Bound-Arguments
            //  . Bound-Arguments
        }

        #endregion
        /// <summary>
        /// Builds the model and screen elements and clears the title fields before rendering the
        /// full view. This is the only Internal method here that returns a view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Resets to the first page before validating, so even a rejected search leaves the model
        /// in simple-search mode on page 0.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The end index comes from the DefaultGridPageSize app setting; for example, "20"
            // gives rows 1 to 20. Int32.Parse throws if the setting is missing or not a number.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);

            // When validation fails, an information message built from the configured minimum
            // character count is shown and no search is performed.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Information, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs before the fields are initialized and the grid is refreshed at page
            // 0. The grid therefore shows the new results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // The advanced-search title is blanked so that only the quick-search title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the search words in quotes plus " (" to the quick-search title's current
            // text. For example, a title of "Results" with words abc becomes "Results 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + @" '" + (string)Model.SearchCriteria.Value.AllWords2Search + @"' (");

            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Mirrors QuickSearchAjaxInternal but sets DisplayAdvancedParams to true. It also blanks
        /// the quick-search title instead of extending it.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Information, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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

        /// <summary>
        /// Inverts the advanced-parameters flag, rebuilds the search widget element, copies the
        /// flag into its ShowAdvancedSearch setting, and writes only the widget.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

            return new EmptyResult();
        }

        /// <summary>
        /// Switching paging style always returns the grid to page 0, because a page number from the
        /// old style may not apply to the new one.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;

            // Only a value of exactly 0 switches to 1. Any other value, including null or 1,
            // switches to 0; for example, 1 goes to 0 and null goes to 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // The refresh uses the PageNumber just set to 0, so it always shows the first page.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A new, empty criteria object replaces the old one when there is none yet or when
            // model storage is enabled. Otherwise the existing criteria object is kept before
            // ResetManagement(false) runs.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new TSAProviderIndexedSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }
    }
}

/*
 * Backs a rules-management screen. It copies bound Ajax search arguments onto the model, runs the
 * Folder and DeleteFolder actions, and implements the search, paging, toggle and reset handlers.
 * Folder and DeleteFolder each store their arguments in fields and then either apply them to a
 * stored model or build a new one. They run the matching Internal method only after a credit check
 * and a before-action meta action both pass. The search handlers reset paging to the first page,
 * validate, search, refresh the grid and write partial output, then return an EmptyResult.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.Messages;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;

using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Tsaproxy;

using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages;
using Fenlalio.CommonLibrary.Common.Enums;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementControllerGenerated:CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
    {
        #region logic
        /// <summary>
        /// Overwrites the model and search-criteria values with the _advancedSearchAjax* fields as
        /// they stand, so a null field replaces any existing value.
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
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.Provider.Value = _advancedSearchAjaxProvider;
            Model.SearchCriteria.Value.EventUniqueId.Value = _advancedSearchAjaxEventUniqueId;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(TSARulesManagementPerspectiveEnum? perspective
            , string folderName
            , string folderCode)
        {
            // The fields are set before any model handling because ProcessFolderBoundArguments
            // runs on both paths below and can only see the arguments through these fields.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With model storage on, the bound arguments are applied to the existing model and the
            // context URL is refreshed instead of building a new model.
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // A new model is built only when storage is off and none exists yet; InitializeModel
            // receives ProcessFolderBoundArguments as a callback, and the page name is set
            // afterwards from the screen's label sentence.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
            }

            // EmptyResult is the default, so an Ajax request that fails the credit or meta-action
            // check gets an empty response and only the queued message.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TSARulesManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    // Credit use is recorded only after the internal action and the after-action
                    // meta action have both run, and only when the action reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSARulesManagement.Folder", "TSARulesManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    // Non-Ajax requests re-render the full view so the failure message is shown;
                    // InitializeElements must run before View so the elements exist.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors the failed-meta-action path: a message is
                // queued, and the view is rendered only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }

            }
            return result;
        }

        /// <summary>
        /// Parameterless entry point; it delegates with the Default perspective and null folder
        /// name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(TSARulesManagementPerspectiveEnum.Default,
                (string)null
                , (string)null);
        }

        /// <summary>
        /// Empty hook for subclasses; overriding it is how _folderFolderName and _folderFolderCode
        /// reach the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        /// <summary>
        /// Same pipeline as Folder, differing only in its argument fields, credit key and
        /// meta-action name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(TSARulesManagementPerspectiveEnum? perspective
            , string folderName
            , string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Rules"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TSARulesManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSARulesManagement.DeleteFolder", "TSARulesManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }

            }
            return result;
        }

        public ActionResult DeleteFolder()
        {
            return DeleteFolder(TSARulesManagementPerspectiveEnum.Default,
                (string)null
                , (string)null);
        }

        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        /// <summary>
        /// Builds the model and elements, clears title fields, then renders the full view rather
        /// than a partial.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();

            return View(this.ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search hides the advanced parameters; the advanced handler below is identical
            // except that it shows them and clears the other title.
            Model.DisplayAdvancedParams.Value = false;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // With DefaultGridPageSize set to 20, the first page covers rows 1 to 20; a missing or
            // non-numeric setting makes int.Parse throw before any search runs.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, a critical message carrying the configured minimum character
            // count is added, and nothing is searched or written.
            if (!ValidateSearchModel()) {
                AddMessageToPanel(MessageType.CRITICAL, string.Format(SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced title is cleared, and the quick title has the search words appended to
            // its current text; for words abc, "Quick search" becomes "Quick search 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value
                + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Shows the advanced parameters; paging is reset to the first page exactly as in quick
            // search.
            Model.DisplayAdvancedParams.Value = true;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.CRITICAL, string.Format(SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Only the quick-search title is blanked here, so the advanced title keeps its current
            // text.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }


        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // DisplayAdvancedParams must already hold a value: negating null yields null, and the
            // .Value reads below require a value.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            // Only the search widget is written back; the grid and fields are untouched.
            WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            //reseting page number, because of other sizes of pages.
            Model.PageNumber.Value = 0;

            // 0 becomes 1, while 1, null or any other value becomes 0, so the style alternates
            // between 0 and 1.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // The grid is redrawn at page 0, which was just set above.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced when missing or when storage is on; otherwise the existing
            // criteria object is kept before ResetManagement(false) runs.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new TSARuleIndexedSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }
        #endregion
    }
}

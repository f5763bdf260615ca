/*
 * Part of a rides management controller: it copies advanced-search AJAX arguments into the model,
 * defines the Folder and DeleteFolder actions, and holds the internal handlers for index, quick
 * search, advanced search, toggling advanced parameters, paging style and reset. Both actions use
 * the same pipeline. They store their arguments in fields and bind them into the model, either
 * straight away when model storage is enabled or through the InitializeModel callback when no
 * model exists yet. They then check credits, run the before and after meta-actions around the
 * internal handler, and credit the view on success. Every handler except IndexInternal returns an
 * EmptyResult.
 */
#pragma warning disable 1591

using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Mvc.Community.Rides.Models;

using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        #region Search

        /// <summary>
        /// Fields prefixed _advancedSearchAjax go to the matching model values: paging, display
        /// flags and SearchExecuted land on the model itself, and the rest land on
        /// SearchCriteria.Value. SearchCriteria.Value must be non-null here, or the first
        /// assignment throws a NullReferenceException.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            base.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            base.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            base.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            base.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            base.Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            base.Model.SearchCriteria.Value.CategoryCode.Value = _advancedSearchAjaxCategoryCode;
            base.Model.SearchCriteria.Value.PublishDateFrom.Value = _advancedSearchAjaxPublishDateFrom;
            base.Model.SearchCriteria.Value.PublishDateTo.Value = _advancedSearchAjaxPublishDateTo;
            base.Model.SearchCriteria.Value.TotalBuyersWaitingFrom.Value = _advancedSearchAjaxTotalBuyersWaitingFrom;
            base.Model.SearchCriteria.Value.TotalBuyersWaitingTo.Value = _advancedSearchAjaxTotalBuyersWaitingTo;
            base.Model.SearchCriteria.Value.TotalBuyersWithRideFrom.Value = _advancedSearchAjaxTotalBuyersWithRideFrom;
            base.Model.SearchCriteria.Value.TotalBuyersWithRideTo.Value = _advancedSearchAjaxTotalBuyersWithRideTo;
        }
        #endregion

        #region Actions

        #region Folder Action

        /// <summary>
        /// Accepts both GET and POST, so links and form posts reach the same code path.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(Nullable<RidesManagementPerspectiveEnum> perspective, String folderName, String folderCode)
        {
            // The arguments are kept in fields because ProcessFolderBoundArguments takes no
            // parameters and reads them from there, so they must be set before any binding call.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            // With model storage enabled, the model already exists, so the arguments are bound
            // into it and the current context URL is updated.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage and with no model yet, a new model is built, and
            // ProcessFolderBoundArguments is passed in as the binding callback.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }

            // Stays an EmptyResult when a check fails on an AJAX request, or when the internal
            // handler itself returns one.
            ActionResult result = new EmptyResult();

            // The credit check and the before meta-action can each stop the action, and each
            // failure adds its own message.
            if (HasCreditsToPerformAction("RidesManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");

                    // Credits are charged only when the action succeeded, keyed as ScreenCode plus
                    // ".RidesManagement.Folder".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.Folder", "RidesManagement", "BusinessLine");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    // A non-AJAX request gets the full view re-rendered so the failure message is
                    // visible. An AJAX request gets nothing back beyond the message panel.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The parameterless overload runs the Default perspective with a null folder name and
        /// code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(RidesManagementPerspectiveEnum.Default, (String)null, (String)null);
        }

        /// <summary>
        /// Empty hook. An override is where the stored folder fields would be copied into the
        /// model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        #endregion

        #region DeleteFolder Action

        /// <summary>
        /// Same pipeline as Folder, with credit, meta-action and view-credit keys built from
        /// "DeleteFolder".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(Nullable<RidesManagementPerspectiveEnum> perspective, String folderName, String folderCode)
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
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("RidesManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.DeleteFolder", "RidesManagement", "BusinessLine");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The parameterless overload runs the Default perspective with a null folder name and
        /// code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(RidesManagementPerspectiveEnum.Default, (String)null, (String)null);
        }

        /// <summary>
        /// Empty hook for copying the stored delete-folder fields into the model.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        #endregion
        /// <summary>
        /// The only handler that returns a full view. It initialises the model and elements and
        /// cleans up the title fields first.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Resets paging to the first page before searching. With DefaultGridPageSize "20", the
        /// indices become 1 to 20. int.Parse throws if that setting is missing or not numeric.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, a warning quoting the configured minimum character count is
            // shown and no search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs first, then the field partials are initialised and the grid is
            // refreshed at page 0, so the grid shows the new results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // The advanced title is cleared, and the search words are appended in quotes to the
            // quick-search title. For example, "Results" with the words bike gives "Results 'bike'
            // (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value
                + " '" + ((String)(Model.SearchCriteria.Value.AllWords2Search)) + "' (");

            // The search widget and the field partial are written back as the response content,
            // and the action itself returns an EmptyResult.
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as the quick search, but the advanced parameters stay visible and it is the
        /// quick-search title that gets cleared.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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
            // The element is reinitialised after the flag flips, so the widget is rebuilt before
            // the new visibility is applied and written.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style always returns the grid to the first page.
            Model.PageNumber.Value = 0;

            // Only the value 0 switches to 1. Any other value, including null, becomes 0, so 1
            // turns into 0 and null turns into 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria object replaces the old one when none exists or model storage is
            // enabled. Otherwise the existing criteria are kept and ResetManagement(false) works
            // on them.
            if (((RidesSearchQueryParametersModel)Model.SearchCriteria.Value) == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new RidesSearchQueryParametersModel();
            }

            ResetManagement(false);

            return new EmptyResult();
        }
        #endregion

    }
}
#pragma warning restore 1591

/*
 * Serves a bulk action for cancelling procedure replies, plus the Ajax search, toggle and paging
 * handlers of the same screen. The public action copies the perspective, document identifier and
 * grid selection into the model. With model storage on, it binds them into the stored model.
 * Otherwise it passes the binding methods as callbacks to InitializeModel when no model exists
 * yet. It then runs a credit check, a before meta action, the internal action and an after meta
 * action, in that order. The Ajax handlers change model state, write partial output and return
 * EmptyResult.
 */
#region using

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.DataTypes;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.EntitiesBase;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated :
        BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult CancelProcedureRepliesProcedureReplys(
            ProcedureReplyManagementBulkActionPerspectiveEnum? perspective,
            string docUniqueIdentifier,
            string
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Stored in fields first because the bound-argument callback reads the identifier from
            // the field rather than from a parameter, so it must be set before either binding path
            // runs.
            this._currentPerspective = perspective;
            this._cancelProcedureRepliesProcedureReplysDocUniqueIdentifier =
                docUniqueIdentifier;
            // The stored model is updated in place from this request, and the context URL is
            // refreshed afterwards so it carries the new arguments.
            if (ModelStorageEnabled)
            {
                ProcessCancelProcedureRepliesProcedureReplysBoundArguments();
                ProcessCancelProcedureRepliesProcedureReplysSelectionArguments(
                    docUniqueIdentifier,
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            // With no storage and no model yet, InitializeModel builds the model and receives both
            // processing methods and the raw arguments, so the same binding happens during
            // creation.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                InitializeModel(
                    false,
                    ProcessCancelProcedureRepliesProcedureReplysBoundArguments,
                    ProcessCancelProcedureRepliesProcedureReplysSelectionArguments,
                    docUniqueIdentifier,
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(
                    GetScreenLabelSentenceValue(ScreenCode, "Procedure reply Bulk Action"));
            }

            // Default result: on Ajax requests the failure branches leave it empty, so the client
            // only gets panel messages.
            ActionResult actionResult = new EmptyResult();
            // Credits are checked before anything runs but consumed only after a successful
            // action. A failed before meta action skips both the internal action and the after
            // meta action.
            if (HasCreditsToPerformAction(
                "ProcedureReplyManagementBulkAction.CancelProcedureRepliesProcedureReplys"))
            {
                if (ExecuteBeforeActionMetaAction("CancelProcedureRepliesProcedureReplys"))
                {
                    actionResult = CancelProcedureRepliesProcedureReplysInternal();
                    ExecuteAfterActionMetaAction("CancelProcedureRepliesProcedureReplys");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(
                            this,
                            $"{ScreenCode}.ProcedureReplyManagementBulkAction.CancelProcedureRepliesProcedureReplys",
                            "ProcedureReplyManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(
                        "CancelProcedureRepliesProcedureReplys");
                    // Non-Ajax requests re-render the full view with initialized elements so that
                    // the added message is shown.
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
                // Same re-render as the before-action failure, this time carrying the
                // insufficient-credits message.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual void
            ProcessCancelProcedureRepliesProcedureReplysBoundArguments()
        {
            Model.DocUniqueIdentifier.Value =
                _cancelProcedureRepliesProcedureReplysDocUniqueIdentifier;
        }

        protected virtual void
            ProcessCancelProcedureRepliesProcedureReplysSelectionArguments(
                string docUniqueIdentifier,
                string
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The raw grid selection string is parsed and set as the selected replies; both
            // binding paths run this step.
            Model.ProcedureReplysSelected.SetValueFromSelectionList(
                ParseGridSelection(
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        protected virtual ActionResult CancelProcedureRepliesInternal()
        {
            InitModel();
            // If model initialization started a redirect, no view is rendered and an empty result
            // is returned.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }

            SetUpGridTitle();
            // The perspective is set after element initialization and just before the view is
            // built, so the view renders in the cancel perspective.
            Model.CurrentPerspective =
                ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies;
            return View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search hides the advanced parameters and resets paging to the first page.
            // With DefaultGridPageSize set to 25, rows run from StartIndex 1 to EndIndex 25. The
            // setting must parse as an integer or int.Parse throws.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Validation failure reports the configured minimum character count and returns before
            // any search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);

            this.InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text =
                new StringValueWrapper();
            // The advanced title is cleared and the searched words are appended to the quick
            // title; a title "Results" with words pump becomes "Results 'pump' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =
                new StringValueWrapper(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle
                        .Text.Value + " '" +
                    Model.SearchCriteria.Value.AllWords2Search.Value + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same paging reset as the quick search, but the advanced parameters stay visible and
            // the quick-search title is cleared instead.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);

            this.InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =
                new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips visibility, then rebuilds the search widget element so ShowAdvancedSearch
            // matches the new value before it is written.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget
                    .ShowAdvancedSearch =
                Model.DisplayAdvancedParams.Value.Value;
            // Every perspective reaches the default branch, so the search widget is always
            // written.
            switch (Model.CurrentPerspective)
            {
                default:
                    WriteSearchWidget();
                    break;
            }

            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching paging style always returns to page 0 before the grid is refreshed.
            Model.PageNumber.Value = 0;
            // Toggles between 0 and 1: a value of 0 becomes 1, while 1, null or any other value
            // becomes 0.
            if ((Model.CurrentPagingStyle.Value == 0) &&
                Model.CurrentPagingStyle.Value.HasValue)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
    }
}

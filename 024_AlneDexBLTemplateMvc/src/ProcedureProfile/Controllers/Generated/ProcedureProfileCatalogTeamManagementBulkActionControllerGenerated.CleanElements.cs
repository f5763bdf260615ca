/*
 * Backs a bulk-action screen over procedure teams: it releases element references, seeds model
 * defaults, and handles a form-posted PrintPDF action and a GET Activate action. Activate copies
 * its query-string arguments into fields, builds the model, then runs the same gated pipeline as
 * PrintPDF: a credits check, a before-action hook, the internal action, an after-action hook, and
 * a credit charge only on success. Model setup must run in a fixed order: collection attributes
 * first, then bound arguments, then defaults. SetModelDefaultValues reads SearchCriteria.Value,
 * which exists only after InitializeModelAttributes.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        #region Cleanup

        // eliberează controlerele create
        protected virtual void CleanElements()
        {
            // Clears the field for each element of the main form, walking the layout top to
            // bottom: the top toolbar row, the middle row with title, search widget,
            // friendly-search text and grid, and the bottom button row; only the references are
            // dropped.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // These search-widget inputs and buttons are held in short-named fields rather than in
            // the nested naming used for the table cells around them, but they are cleared in the
            // same pass.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._txtDescription = null;
            this._selState = null;
            this._selOriginSide = null;
            this._rdbgTeamDefault = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            // The bottom row repeats the top toolbar's activate, deactivate, delete, close-popup
            // and back controls, so both sets of fields are cleared.
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        #endregion Cleanup

        #region Model & Attributes preparation

        // verifică dacă valorile attribute au fost inițializate, și dacă nu, le initializează
        // setează valorile default pentru parametrii de intrare (bound properties attributes, si restul attributelor relevante)
        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the attribute has no value, so values already
            // supplied by bound arguments are kept; defaults fill only what is still unset.
            if (!Model.CustomSearchMode.HasValue) Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.HasValue) Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.HasValue) Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.HasValue) Model.DisplayAdvancedParams.Value = false;
            // Paging starts at index 1. The end index comes from the DefaultGridPageSize app
            // setting, so a setting of 20 makes the first page cover items 1 to 20.
            if (!Model.StartIndex.HasValue) Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not an integer, so
            // that setting is a precondition for any request that reaches this default.
            if (!Model.EndIndex.HasValue) Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue) Model.PageNumber.Value = 0;
            // Dereferences SearchCriteria.Value without a null check, so InitializeModelAttributes
            // must have created the search criteria object before this runs; unset ordering falls
            // back to ascending by name.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract.Name_ASC;
        }

        // pregătește pe model valorile necesare atribute de tip collection
        // apelată imediat după instanțierea modelului
        protected override void InitializeModelAttributes()
        {
            // Replaces the search criteria with a new object. Calling this after bound arguments
            // were applied would discard them, which is why Activate calls it before
            // ProcessActivateBoundArguments.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel();

            // Each tree-valued attribute is created and then has InitializeChildNodes called at
            // once, so later code can add rows, columns or selected ids without creating the node
            // first.
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();

            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();

            // Holds the ids of the selected procedure teams as Int64 value nodes; it starts with
            // no children on every fresh model.
            Model.ProcedureTeamsSelected.Value = new NodeBase<Int64ValueNode>();
            Model.ProcedureTeamsSelected.Value.InitializeChildNodes();
        }

        #endregion Model & Attributes preparation

        #region PrintPDF

        /// <summary>
        /// Unlike Activate, this action has no verb restriction and takes its input from posted
        /// form data.
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // With model storage disabled, no model survives between requests, so one is built
            // here before the form data can be applied to it.
            if (!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false);
            }

            // Applies the posted form values to the model's value nodes before any check runs, so
            // a re-rendered view shows what the user submitted.
            this.UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Starts as an empty result. When a check fails on an Ajax request, nothing replaces
            // it, so the caller gets an empty response and only the queued message.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit key names this screen and action; the same pair without the ScreenCode
            // prefix is the key for checking credits.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    // Credits are charged only after both hooks ran and the action reported
                    // success; a failed action uses no credit.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.PrintPDF", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action hook refuses, a message is queued. Full-page requests
                    // rebuild the elements and re-render the current view so the message can be
                    // shown.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// The base version just rebuilds the elements and renders the screen's view from the
        /// current model. As a virtual method it is the point where overrides supply their own
        /// output.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, this.Model);
        }
        #endregion PrintPDF

        #region MainForm Methods

        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {

        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion MainForm Methods

        #region New

        /// <summary>
        /// Builds the model from the _currentInitAction and _currentPerspective fields, so callers
        /// must set those fields before the base class asks for a model; Activate does so before
        /// InitializeModel.
        /// </summary>
        protected override Models.ProcedureProfileCatalogTeamManagementBulkActionModel CreateModel()
        {
            return new Models.ProcedureProfileCatalogTeamManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }

        #endregion

        #region Activate

        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Activate(System.Nullable<Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum> perspective, System.Nullable<Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum> currentInitAction, System.String catalogName, System.Nullable<System.Int32> catalogVersion, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.String description, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> originSide, System.Nullable<System.Boolean> teamDefault)
        {

            // ProcessActivateBoundArguments is called with no parameters, so the request's
            // arguments reach it only through these fields, and they must all be set before it
            // runs.
            this._currentPerspective = perspective;
            this._activateCatalogName = catalogName;
            this._activateCatalogVersion = catalogVersion;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateName = name;
            this._activateDescription = description;
            this._activateState = state;
            this._activateOriginSide = originSide;
            this._activateTeamDefault = teamDefault;

            // With model storage enabled, a new model is built on every Activate call. The
            // perspective defaults to Activate when the query string gives none.
            if (ModelStorageEnabled)
            {
                // Order matters here. The instantiation hooks bracket construction, collections
                // are created, bound arguments are applied, and then defaults fill only the
                // attributes still unset. The context URL is updated last, from the finished
                // model.
                BeforeModelInstanciation();
                this.Model = new Models.ProcedureProfileCatalogTeamManagementBulkActionModel(Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Activate, (this._currentPerspective.HasValue ? ((AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum)((int)this._currentPerspective.Value)) : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessActivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // This branch runs only when storage is disabled and no model exists yet. The
            // storage-enabled path above has already assigned a model and never reaches it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // The perspective default is set on the field rather than on the model because
                // CreateModel reads the field during InitializeModel.
                if (!perspective.HasValue) this._currentPerspective = ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate;
                this._currentInitAction = ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Activate;
                // ProcessActivateBoundArguments is passed as a callback, so InitializeModel
                // decides when the arguments are applied during its own setup.
                InitializeModel(true, ProcessActivateBoundArguments);
                // The page title is looked up as a screen label under this screen's code and the
                // given sentence. It is set only in this non-storage branch.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }

            // Same gating as PrintPDF: the empty result stays in place for Ajax requests that fail
            // the credit or hook checks.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.Activate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Activate"))
                {
                    actionResult = this.ActivateInternal();
                    this.ExecuteAfterActionMetaAction("Activate");

                    // The view credit for Activate is recorded only when the internal action
                    // reports success, after the after-action hook has run.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.Activate", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Activate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, the action and both hooks are skipped entirely.
                // Full-page requests still get the view rendered from the model built above.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }

        #endregion Activate

    }
}

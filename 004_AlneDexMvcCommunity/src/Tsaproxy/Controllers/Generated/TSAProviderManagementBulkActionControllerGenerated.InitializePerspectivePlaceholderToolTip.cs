/*
 * Runs the bulk-action screen for TSA providers: a GET Activate action that builds the model from
 * query arguments, a posted PrintPDF action, and helpers that set up the model, fill defaults and
 * drop cached page elements. In Activate the query values are first parked in controller fields,
 * and ProcessActivateBoundArguments later copies them into the model. With model storage enabled,
 * the model is then built in a fixed order: create, InitializeModelAttributes, bind arguments,
 * SetModelDefaultValues. Both actions pass a credit check and a before-action meta action before
 * the work runs. Credits are charged only when the work reports success.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.Mvc.Community.Tsaproxy;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel> {
        
        /// <summary>
        /// Picks a wrapper by current perspective first and key second. Only "Title" and
        /// "GridTitle" under Activate, Deactivate, Delete, Print or SetDefault produce a wrapper.
        /// Any other key, a null key, or a perspective outside those five returns null. The string
        /// comparison is ordinal and case-sensitive, so Delete with "gridtitle" returns null, while
        /// Delete with "GridTitle" returns a new wrapper.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Starts as null so that every unmatched perspective or key falls through to a null
            // result.
            IValueWrapper<string> baseWrapper = null;
            if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Activate) {
                    if (key == "Title") {
                        baseWrapper = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle") {
                        baseWrapper = new StringValueWrapper("");
                    }
            }
            else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate) {
                    if (key == "Title") {
                        baseWrapper = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle") {
                        baseWrapper = new StringValueWrapper("");
                    }
            }
            else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Delete) {
                    if (key == "Title") {
                        baseWrapper = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle") {
                        baseWrapper = new StringValueWrapper("");
                    }
            }
            else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Print) {
                    if (key == "Title") {
                        baseWrapper = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle") {
                        baseWrapper = new StringValueWrapper("");
                    }
            }
            else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.SetDefault) {
                    if (key == "Title") {
                        baseWrapper = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle") {
                        baseWrapper = new StringValueWrapper("");
                    }
            }
            // Callers must handle null here, because the method does not fall back to a default
            // wrapper.
            return baseWrapper;
        }
    
        /// <summary>
        /// Sets each cached page-element field to null so the next element build cannot reuse a
        /// stale instance. It only clears references and rebuilds nothing. Each assignment is
        /// independent, so their order does not matter.
        /// </summary>
        protected virtual void CleanElements() 
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault = null;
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
            // The search input, button and link fields have no layout-path prefix, but they are
            // cached the same way and must be cleared with the rest.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtProviderName = null;
            this._txtServerURL = null;
            this._selTimeStampMode = null;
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
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            // The bottom button bar keeps its own set of fields for the same actions as the top
            // bar, so both sets are reset.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
    
        /// <summary>
        /// Fills only the nodes that have no value yet, so values bound earlier from the request
        /// survive. In Activate this runs after ProcessActivateBoundArguments for that reason. For
        /// example, a request with pageNumber=3 keeps PageNumber at 3, while an unset StartIndex
        /// becomes 1.
        /// </summary>
        protected override void SetModelDefaultValues() 
        {
            if (!Model.CustomSearchMode.HasValue) {
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue) {
                Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.SearchExecuted.HasValue) {
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue) {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue) {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue) {
                // The page size comes from app settings. Int32.Parse throws ArgumentNullException
                // if the key is missing and FormatException if the value is not an integer, so the
                // setting must hold a plain whole number.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue) {
                Model.PageNumber.Value = 0;
            }
            // Reads through SearchCriteria.Value, so InitializeModelAttributes must have created
            // the criteria object first, or this throws NullReferenceException.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                Model.SearchCriteria.Value.OrderParam.Value = (TSAProviderIndexedSearchOrderParamDataContract)9;
            }
        }
    
        /// <summary>
        /// Creates fresh containers for the search criteria, the query result rows, the query
        /// columns and the selected provider ids. Each tree node gets InitializeChildNodes right
        /// after it is created. This replaces any existing values, so it must run before arguments
        /// are bound, not after.
        /// </summary>
        protected override void InitializeModelAttributes() 
        {
            Model.SearchCriteria.Value = new TSAProviderIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.TSAProvidersSelected.Value = new NodeBase<Int64ValueNode>();
            Model.TSAProvidersSelected.Value.InitializeChildNodes();
        }
    
        /// <summary>
        /// Posted print action. It applies the form data, then passes the credit gate and the
        /// before-action meta action before PrintPDFInternal does the work.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData) 
        {
            // Builds a model only when storage is off and none exists yet. With storage on, the
            // existing Model is used as it is.
            if (!ModelStorageEnabled && Model == null) {
                InitializeModel(false, null, null, null);
            }
            // Runs before any check, so every branch below, including the refusal views, works
            // with the model as updated here.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // The credit key is the screen-local action name. The charge further down instead uses
            // ScreenCode plus that name.
            if (HasCreditsToPerformAction("TSAProviderManagementBulkAction.PrintPDF")) {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                    actionResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after both the action and the after-action meta
                    // action have run and the action reports success. A failed action costs
                    // nothing.
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderManagementBulkAction.PrintPDF", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // On refusal, an Ajax request gets only an EmptyResult plus the queued
                    // message. A normal request rebuilds the elements and re-renders the view so
                    // the message can be shown.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
    
        /// <summary>
        /// By default this rebuilds the elements and renders the same view as Activate. Subclasses
        /// can override it to return other output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) 
        {
            InitializeElements();
            return View(ViewName, Model);
        }
    
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) 
        {
        }
    
        private void MainFormUpdateReferenceDataVersionNorm() 
        {
        }
    
        private void MainFormExtensibleAttributesUpdate() 
        {
        }
    
        /// <summary>
        /// Reads _currentInitAction and _currentPerspective, so callers must set both fields before
        /// the model is created.
        /// </summary>
        protected override TSAProviderManagementBulkActionModel CreateModel() {
            return new TSAProviderManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }
    
        /// <summary>
        /// Query arguments are stored in fields because ProcessActivateBoundArguments takes no
        /// parameters and is handed to InitializeModel as a callback. If storage is off and a Model
        /// already exists, neither setup branch runs, and the stored arguments go unused for this
        /// request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode) {
            _currentPerspective = perspective;
            _activateAllWords2Search = allWords2Search;
            _activatePageNumber = pageNumber;
            _activateStartIdx = startIdx;
            _activateEndIdx = endIdx;
            _activateCurrentPagingStyle = currentPagingStyle;
            _activateDisplayAdvancedParams = displayAdvancedParams;
            _activateOrderParam = orderParam;
            _activateSearchExecuted = searchExecuted;
            _activateProviderName = providerName;
            _activateServerURL = serverURL;
            _activateTimeStampMode = timeStampMode;
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                // The init action is always Activate, while the perspective defaults to Activate
                // only when the query gave none. For example, perspective=Print builds a model in
                // the Print perspective.
                Model = new TSAProviderManagementBulkActionModel(TSAProviderManagementBulkActionInitActionEnum.Activate, _currentPerspective ?? TSAProviderManagementBulkActionPerspectiveEnum.Activate);
                AfterModelInstanciation();
                    // The order matters: containers must exist before arguments are bound, and
                    // defaults must come after binding so they fill only the gaps.
                    InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null) {
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.Activate;
                }
                // Set before InitializeModel so that CreateModel, if it is used there, builds an
                // Activate model with the resolved perspective.
                _currentInitAction = TSAProviderManagementBulkActionInitActionEnum.Activate;
                InitializeModel(true, ProcessActivateBoundArguments, null, null);
                    // The page name is set only on this path, from a screen-label lookup for this
                    // ScreenCode with the given text. The storage-enabled branch above does not
                    // set it.
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "TSAProvider Bulk Action"));
            }
            ActionResult actionResult = new EmptyResult();
            // Same gate as PrintPDF: credit check, before-action meta action, the work, the
            // after-action meta action, then a charge only on success.
            if (HasCreditsToPerformAction("TSAProviderManagementBulkAction.Activate")) {
                if (ExecuteBeforeActionMetaAction("Activate")) {
                    actionResult = ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderManagementBulkAction.Activate", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Activate");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Copies every stored argument into its model node, nulls included. Note that startIdx and
        /// endIdx go into SearchCriteria.StartIdx and EndIdx, not into Model.StartIndex and
        /// EndIndex, which SetModelDefaultValues defaults on their own.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments() {
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            Model.PageNumber.Value = _activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            Model.SearchExecuted.Value = _activateSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = _activateProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = _activateServerURL;
            Model.SearchCriteria.Value.TimeStampMode.Value = _activateTimeStampMode;
        }
    }
}

#pragma warning restore 1591

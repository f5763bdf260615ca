/*
 * Provides the generated base behaviour of a controller for a bulk-action screen over page
 * redirections. It resolves tooltip placeholders per perspective, releases cached element fields,
 * seeds the model's containers and defaults, and handles two actions. PrintPDF applies posted form
 * data to the model, and Delete copies its query arguments into fields before building a model
 * either through the model-storage branch or through InitializeModel. Both actions then pass the
 * same credit check and before-action hook before the virtual *Internal method runs. The setup
 * order matters: attributes first, then bound arguments, then defaults, because each step writes
 * into objects the step before created.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Configuration;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated { //--> do not remove
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>  { 

       /// <summary>
       /// Returns an empty-string wrapper only for the keys "Title" and "GridTitle" in the Delete
       /// and Cancel perspectives; any other key, the Default perspective, or an unlisted
       /// perspective returns null, so callers must handle a null result. Being virtual, a subclass
       /// can supply real tooltip texts.
       /// </summary>
       protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key){
            IValueWrapper<string> retVal = null;
            // Reads Model.CurrentPerspective directly, so the model must already exist when this
            // is called.
            switch (Model.CurrentPerspective){
            case PageRedirectionManagementBulkActionPerspectiveEnum.Delete:

            if (key == "Title"){
            retVal = new StringValueWrapper("");
            } 
            else if (key == "GridTitle"){
            retVal = new StringValueWrapper("");
            }
            break;
            case PageRedirectionManagementBulkActionPerspectiveEnum.Cancel:

            if (key == "Title"){
            retVal = new StringValueWrapper("");
            } 
            else if (key == "GridTitle"){
            retVal = new StringValueWrapper("");
            }
            break;
            // The Default perspective defines no placeholders, so retVal stays null.
            case PageRedirectionManagementBulkActionPerspectiveEnum.Default:
            break;
            }
            return retVal;
            }

        /// <summary>
        /// Sets every element field listed here back to null, covering the outer form and table,
        /// the top and bottom button bars, the search inputs and the grid rows, so no element
        /// object from an earlier build stays referenced.
        /// </summary>
        protected virtual void CleanElements(){
            _frmMainForm= null ;
            _tblMainTable= null ;
            _tblMainTableTrRowTop= null ;
            _tblMainTableTrRowTopTdCell1= null ;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders= null ;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete= null ;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel= null ;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp= null ;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack= null ;
            _tblMainTableTrRowMiddle= null ;
            _tblMainTableTrRowMiddleTdCell1= null ;
            _tblMainTableTrRowMiddleTdCell1TblForm= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget= null ;
            _txtAllWords2Search= null ;
            _txtAllWords2SearchAdvanced= null ;
            _txtId= null ;
            _txtTitle= null ;
            _dtmbActiveFrom= null ;
            _dtmbActiveUntil= null ;
            _selStatus= null ;
            _btnGoButton= null ;
            _btnSearchButton= null ;
            _lnkCollapseFields= null ;
            _lnkAdvancedSearch= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2= null ;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1= null ;
            _tblMainTableTrRowBottom= null ;
            _tblMainTableTrRowBottomTdCell1= null ;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv= null ;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete= null ;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel= null ;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp= null ;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack= null ;
        }
        /// <summary>
        /// Fills only the values that still report no value, so anything already set (for example
        /// by ProcessDeleteBoundArguments) is kept. With DefaultGridPageSize set to "20", a model
        /// lacking both indexes ends up with StartIndex 1 and EndIndex 20.
        /// </summary>
        protected override void SetModelDefaultValues(){

            if (!Model.CustomSearchMode.HasValue) {
                Model.CustomSearchMode.Value = (bool)(false);
            }

            if (!Model.CurrentPagingStyle.HasValue) {
                Model.CurrentPagingStyle.Value = (int)(0);
            }

            if (!Model.SearchExecuted.HasValue) {
                Model.SearchExecuted.Value = (bool)(false);
            }

            if (!Model.DisplayAdvancedParams.HasValue) {
                Model.DisplayAdvancedParams.Value = (bool)(false);
            }

            if (!Model.StartIndex.HasValue) {
                Model.StartIndex.Value = (int)(1);
            }

            if (!Model.EndIndex.HasValue) {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not a
                // whole number, but only when EndIndex is still unset.
                Model.EndIndex.Value = (int)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }

            if (!Model.PageNumber.HasValue) {
                Model.PageNumber.Value = (int)(0);
            }

            // Dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first;
            // the integer 11 is cast straight into the enum type.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                Model.SearchCriteria.Value.OrderParam.Value = (SearchOrderParamDataContract)(11);
            }
        }
        /// <summary>
        /// Replaces the search criteria and the three node containers with fresh instances,
        /// discarding any previous contents. It must run before ProcessDeleteBoundArguments and
        /// SetModelDefaultValues, both of which write through SearchCriteria.Value.
        /// </summary>
        protected override void InitializeModelAttributes() {

            Model.SearchCriteria.Value = new SearchQueryParametersModel();

            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // InitializeChildNodes is called right after construction so the result-row container
            // has its child collection before anything adds rows to it.
            Model.CustomQueryResult.Value.InitializeChildNodes();

            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();


            // The selection container holds 64-bit integer value nodes and starts out freshly
            // initialized on each call.
            Model.PageRedirectionsSelected.Value = new NodeBase<Int64ValueNode>();
            Model.PageRedirectionsSelected.Value.InitializeChildNodes();


        }
//-------------------------------------------------------------
//                 Function Actions
//-------------------------------------------------------------

// PrintPDFAction

        public ActionResult PrintPDF(FormCollection frmData) {

            // When model storage is off and no model exists yet, one is built without a
            // bound-argument callback, so only the posted form data below fills it.
            if (!this.ModelStorageEnabled && this.Model == null) {
                this.InitializeModel(false, null, null, null);
            }

            // Copies the posted form fields onto the model's value nodes before any checks run, so
            // hooks and PrintPDFInternal see the submitted state.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult retValue = new EmptyResult();
            // Three outcomes follow: with credits and a passing before-hook the internal action
            // runs; a failing hook or missing credits adds a message and, for non-AJAX requests,
            // re-renders the view, while AJAX requests receive an EmptyResult.
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.PrintPDF")) {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                    retValue = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after the after-action hook has run and only if the
                    // action reports success, so a failed action costs nothing.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PageRedirectionManagementBulkAction.PrintPDF", "PageRedirectionManagementBulkAction",
                            "Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // AJAX callers get no view here, only the message added above.
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        retValue = View(this.ViewName, this.Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    retValue = View(this.ViewName, this.Model);
                }
            }
            return retValue;
        }

        /// <summary>
        /// The base implementation just rebuilds the elements and re-renders the current view with
        /// the model; it is virtual so a subclass can return different output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {

            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

//-------------------------------------------------------------
//          Form Control Data Update Routines
//-------------------------------------------------------------
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }

//-------------------------------------------------------------
//       Update reference data with the version
//-------------------------------------------------------------
        void MainFormUpdateReferenceDataVersionNorm() {
        }

//-------------------------------------------------------------
//              Extensibe Attributes Update Routine
//-------------------------------------------------------------
        void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// Reads _currentInitAction and _currentPerspective, so callers such as Delete must set
        /// those fields before InitializeModel builds the model.
        /// </summary>
        protected override PageRedirectionManagementBulkActionModel CreateModel() {
            return new PageRedirectionManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }
//-------------------------------------------------------------
//                 Function Actions
//-------------------------------------------------------------

// DeleteAction

        [HttpGet]
        public ActionResult Delete(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, 
                          string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, 
                          SearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, string title, string activeFrom, string activeUntil, 
                          RedirectionStatusDataContract? status ) {

            // save params to fields
            _currentPerspective=perspective;
            // These fields are the only input of ProcessDeleteBoundArguments, which takes no
            // parameters and runs later, either directly or as the InitializeModel callback, so
            // every argument must be stored before either model branch runs.
            _deleteAllWords2Search=allWords2Search;
            _deletePageNumber=pageNumber;
            _deleteStartIdx=startIdx;
            _deleteEndIdx=endIdx;
            _deleteCurrentPagingStyle=currentPagingStyle;
            _deleteDisplayAdvancedParams=displayAdvancedParams;
            _deleteOrderParam=orderParam;
            _deleteSearchExecuted=searchExecuted;
            _deleteId=id;
            _deleteTitle=title;
            DateTime valueActiveFrom;

            // A null or unparsable date string (for example "abc") makes TryParse return false,
            // leaving the filter null instead of failing the request; parsing follows the current
            // culture.
            if (DateTime.TryParse(activeFrom, out valueActiveFrom)) {
                _deleteActiveFrom = (DateTime?) valueActiveFrom;
            } else {
                _deleteActiveFrom = default(DateTime? );
            }

            DateTime valueActiveUntil;

            if (DateTime.TryParse(activeUntil, out valueActiveUntil)) {
                _deleteActiveUntil = (DateTime?) valueActiveUntil;
            } else {
                _deleteActiveUntil = default(DateTime? );
            }
            _deleteStatus=status;

            // from session storage
            if (this.ModelStorageEnabled) {
                // This branch always builds a new model instead of reusing a stored one, then
                // seeds attributes, applies the bound arguments and finally fills defaults, in
                // that order so defaults do not overwrite request values.
                BeforeModelInstanciation();
                // The init action is fixed to Delete, and the perspective falls back to Delete
                // when the request gave none.
                this.Model = new PageRedirectionManagementBulkActionModel(PageRedirectionManagementBulkActionInitActionEnum.Delete, (PageRedirectionManagementBulkActionPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : PageRedirectionManagementBulkActionPerspectiveEnum.Delete));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // from request
            if (!this.ModelStorageEnabled && this.Model == null){
                // Runs only when storage is off and no model exists; when storage is on, the
                // branch above has already created the model.
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = PageRedirectionManagementBulkActionPerspectiveEnum.Delete;
                }
                // Both fields are set before InitializeModel because CreateModel reads them to
                // construct the model.
                _currentInitAction = PageRedirectionManagementBulkActionInitActionEnum.Delete;
                // ProcessDeleteBoundArguments is handed over as a callback, so InitializeModel
                // decides when the request arguments are applied.
                this.InitializeModel(true, ProcessDeleteBoundArguments, null, null);
                // The page name is looked up as a screen label for this screen code, so a
                // translated label can replace the literal.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Bulk Action"));
            }

            ActionResult retValue = new EmptyResult();
            // Uses the same credit and hook gating as PrintPDF, keyed on "Delete", with credits
            // charged only on success.
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.Delete")) {
                if (ExecuteBeforeActionMetaAction("Delete")) {
                    retValue = DeleteInternal();
                    ExecuteAfterActionMetaAction("Delete");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PageRedirectionManagementBulkAction.Delete", "PageRedirectionManagementBulkAction",
                            "Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        retValue = View(this.ViewName, this.Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    retValue = View(this.ViewName, this.Model);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Copies every stored argument onto the model, overwriting current values even when an
        /// argument is null; for example, a request without startIdx leaves SearchCriteria.StartIdx
        /// null. The indexes go into the search criteria, not into Model.StartIndex and
        /// Model.EndIndex, which only SetModelDefaultValues fills.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments() {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;

            Model.PageNumber.Value = _deletePageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;

            Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;

            Model.SearchExecuted.Value = _deleteSearchExecuted;

            Model.SearchCriteria.Value.Id.Value = _deleteId;

            Model.SearchCriteria.Value.Title.Value = _deleteTitle;

            // These receive the dates parsed in Delete, so an unparsable date string arrives here
            // as null.
            Model.SearchCriteria.Value.ActiveFrom.Value = _deleteActiveFrom;

            Model.SearchCriteria.Value.ActiveUntil.Value = _deleteActiveUntil;

            Model.SearchCriteria.Value.Status.Value = _deleteStatus;

        }
    }
}

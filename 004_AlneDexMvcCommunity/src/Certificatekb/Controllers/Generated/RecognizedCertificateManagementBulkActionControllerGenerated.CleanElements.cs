/*
 * Builds and runs the bulk-action management screen for recognized certificates, with PDF printing
 * and a GET-driven Activate action. Activate stores its query-string filters in fields and, when
 * model storage is on, builds a fresh model from them. That build runs InitializeModelAttributes,
 * then the bound arguments, then SetModelDefaultValues, so defaults fill only what the arguments
 * left empty. PrintPDF and Activate follow the same order: credit check, before-meta-action, the
 * internal action, after-meta-action, then a credit charge only when the action succeeded.
 * CleanElements drops every cached page-element reference.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
  using System.Web.Mvc;
  using AlneDex.Services.Community.Contracts;
  using AlneDex.Services.Community.Contracts.Certificatekb;
  using AlneDex.Services.ReferenceData.Contracts;
  using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using Fenlalio.Translator.Services.Contracts;
  using AlneDex.Mvc.Community.Certificatekb.Models;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using System.Configuration;
  using Fenlalio.CommonLibrary.Common;
  
  using System.Resources;
  
  
  using System;
  
  

    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// Each page-element field is reset to null, grouped by layout: the top toolbar, the search
        /// widget and its filter inputs, the title and friendly-text rows, the grid row and the
        /// bottom button bar. A new element field must get a line here, or it keeps its old
        /// reference after this call.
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
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtReference = null;
            this._txtName = null;
            this._selCertificateType = null;
            this._selRegisterCompany = null;
            this._selRegisterUser = null;
            this._selAuthenticateUser = null;
            this._selSignDocuments = null;
            this._selSignDocumentsWithRepresentation = null;
            this._selDataEncryption = null;
            this._dtmbLastChangeDateFrom = null;
            this._dtmbLastChangeDateTo = null;
            this._selState = null;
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
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        /// <summary>
        /// Sets default values to model
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default below is applied only when the value is still unset, so anything
            // already written, such as the arguments processed just before this method in
            // Activate, takes precedence.
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            
            if (!Model.StartIndex.HasValue)
            {
                // Paging is 1-based on the index range but 0-based on PageNumber. With
                // DefaultGridPageSize set to 20, a first visit gets StartIndex 1, EndIndex 20 and
                // PageNumber 0.
                Model.StartIndex.Value = 1;
            }
            
            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing
                // (ArgumentNullException) or not a whole number (FormatException), so the setting
                // must exist whenever EndIndex is not already set.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            
            // SearchCriteria.Value is dereferenced without a null check, so
            // InitializeModelAttributes must have run first. Without an explicit order, results
            // sort by last change date, newest first.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = RecognizedCertificateSearchQueryOrderParamDataContract.SearchIndexMetaLastChangeDateDesc;
            }
        }
        /// <summary>
        /// Replaces the search criteria and the three node trees with fresh, empty instances, so
        /// calling it on a live model discards any previous criteria, query results, columns and
        /// selected certificate ids.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new RecognizedCertificateSearchQueryQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // InitializeChildNodes is called right after each node is created and before anything
            // else can add children to it.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.RecognizedCertificatesSelected.Value = new NodeBase<Int64ValueNode>();
            Model.RecognizedCertificatesSelected.Value.InitializeChildNodes();
        }
        /// <summary>
        /// The model is created here only when model storage is off and no model exists. The posted
        /// form values are then applied through UpdateValueNodes before any check runs, so the view
        /// rendered on failure still shows what the user submitted.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if(this.HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.PrintPDF"))
            {
                if(this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after the after-meta-action has run and the action
                    // reports success, so a failed print costs nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagementBulkAction.PrintPDF", "RecognizedCertificateManagementBulkAction", "Community");   
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The same split holds when credits are short: AJAX callers get an empty result,
                // and other callers get the view with the insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// The base version only rebuilds the page elements and renders the normal view with the
        /// current model. A derived class can override it to give PrintPDF different output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// Has an empty body. A derived class can override it to copy main-form values into the
        /// model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// Has an empty body, so the call from PrintPDF currently changes nothing.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Builds the model from whatever _currentInitAction and _currentPerspective hold at the
        /// time of the call. Activate sets only the perspective field and, with storage on, builds
        /// its model directly instead.
        /// </summary>
        protected override RecognizedCertificateManagementBulkActionModel CreateModel()
        {
            return new RecognizedCertificateManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }
        /// <summary>
        /// Reachable only by GET, so every filter arrives as a query-string value. Any omitted
        /// nullable argument stays null and is later left to SetModelDefaultValues or to the stored
        /// model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective, RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, CertificateTypeDataContract? certificateType, BooleanTypeDataContract? registerCompany, BooleanTypeDataContract? registerUser, BooleanTypeDataContract? authenticateUser, BooleanTypeDataContract? signDocuments, BooleanTypeDataContract? signDocumentsWithRepresentation, BooleanTypeDataContract? dataEncryption, String lastChangeDateFrom, String lastChangeDateTo, BaseStateDataContract? state)
        {
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateReference = reference;
            this._activateName = name;
            this._activateCertificateType = certificateType;
            this._activateRegisterCompany = registerCompany;
            this._activateRegisterUser = registerUser;
            this._activateAuthenticateUser = authenticateUser;
            this._activateSignDocuments = signDocuments;
            this._activateSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
            this._activateDataEncryption = dataEncryption;
            DateTime lastChangeDateFromDate;
            // DateTime.TryParse uses the current culture. A null, empty or unparsable value such
            // as "abc" gives null, which leaves that end of the date range open instead of failing
            // the request.
            if (DateTime.TryParse(lastChangeDateFrom, out lastChangeDateFromDate))
            {
                this._activateLastChangeDateFrom = lastChangeDateFromDate;
            }
            else
            {
                this._activateLastChangeDateFrom = null;
            }
            DateTime lastChangeDateToDate;
            if (DateTime.TryParse(lastChangeDateTo, out lastChangeDateToDate))
            {
                this._activateLastChangeDateTo = lastChangeDateToDate;
            }
            else
            {
                this._activateLastChangeDateTo = null;
            }
            this._activateState = state;
            // With model storage on, the model is built anew from the action's arguments, as the
            // deactivate and delete actions build theirs.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no perspective given, the value 1 is cast to the perspective enum. The init
                // action is always Activate here, whatever currentInitAction says.
                this.Model = new RecognizedCertificateManagementBulkActionModel(RecognizedCertificateManagementBulkActionInitActionEnum.Activate, ((RecognizedCertificateManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue ? (int) this._currentPerspective.Value : 1)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessActivateBoundArguments();
                // Defaults come after the arguments so they fill only the gaps. For example, a
                // request with pageNumber=3 keeps 3, while a request without it gets 0.
                this.SetModelDefaultValues();
                // The context URL is refreshed only once the model fully reflects the arguments
                // and defaults.
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // Past this point the flow mirrors PrintPDF. With storage off, no new model was built
            // above, so the checks and the view work on the model already held by the controller.
            if(this.HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.Activate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Activate"))
                {
                    actionResult = this.ActivateInternal();
                    this.ExecuteAfterActionMetaAction("Activate");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagementBulkAction.Activate", "RecognizedCertificateManagementBulkAction", "Community");   
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Activate");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            // If the checks pass, this returns ActivateInternal's result. If they fail, an AJAX
            // request gets an empty result and any other request gets the re-rendered view.
            return actionResult;
        }
    }
}

/*
 * Runs a bulk-delete screen over buyer dossier search results as an ASP.NET MVC controller built
 * on a shared business-line management base class. The GET Delete action copies each query-string
 * argument into a matching field and parses the two creation-date strings. When model storage is
 * enabled, it then builds a fresh model and initializes it in a fixed order: attributes, then
 * bound arguments, then defaults. Delete and PrintPDF then pass the same gate: a credit check, a
 * before-action hook, the internal action, an after-action hook, and a credit charge only on
 * success. The perspective placeholder methods supply per-perspective help text and tooltips, and
 * CleanElements drops the cached page element references.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common.Translator;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Files; 
    
    
    #region MetaClass BuyerDossierManagementBulkActionControllerGenerated
    
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel> {
        
        #region <Constructors>
        #endregion
        
        #region <Functions> 
        #region Perspectives Placeholders
        /// <summary>
        /// Picks a help-text placeholder wrapper by the model's current perspective. A wrapper is
        /// created only in the Delete perspective and only for the keys "Title" and "GridTitle".
        /// Any other key, the Default perspective, or a perspective not in the switch leaves the
        /// result null, so callers must treat null as no override. Keys are compared with exact,
        /// case-sensitive string equality.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            // Dereferences Model, so the model must already exist when this is called.
            switch(Model.CurrentPerspective)
            {
                case BuyerDossierManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case BuyerDossierManagementBulkActionPerspectiveEnum.Default:
                    // empty case
                    break;
            }
            
            return result;
        }
        
        /// <summary>
        /// Uses the same selection as the help-text method, but for tooltips. The result is
        /// non-null only in the Delete perspective with the key "Title" or "GridTitle", and null
        /// otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch(Model.CurrentPerspective)
            {
                case BuyerDossierManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case BuyerDossierManagementBulkActionPerspectiveEnum.Default:
                    // empty case
                    break;
            }
            
            return result;
        }
        #endregion
        #region CleanElements
        /// <summary>
        /// Sets every cached element field back to null, from the main form down through the search
        /// widget inputs, lookup parts, title spans, grid row and bottom button bar. A control that
        /// appears in two places is held in two separate fields and both are cleared. For example,
        /// the delete button in the top toolbar and the one in the bottom button bar are distinct
        /// fields.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search input fields are stored under short names rather than under their layout
            // path, but they are cleared the same way as the layout fields.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtReference = null;
            _txtUniqueIdentifier = null;
            _txtName = null;
            _txtDescription = null;
            _lkpBusinessOperationId = null;
            _hdnBusinessOperationIdHidden = null;
            _txtBusinessOperationIdText = null;
            _btnBusinessOperationIdButton = null;
            _lkpBusinessOperationIdAcplAutoComplete1SpnItemOperationName = null;
            _selProcedureProfileType = null;
            _txtTotalReplies = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _selBaseState = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        #endregion

         
#region <ModelAttributeInitialization>
/// <summary>
/// Fills only values that are still unset, so anything assigned earlier is kept. Delete runs
/// ProcessDeleteBoundArguments just before this method. For example, if StartIndex is already 21,
/// it stays 21, while an unset EndIndex becomes 10. With nothing set, paging starts at page number
/// 0 and shows indices 1 to 10.
/// </summary>
protected override void SetModelDefaultValues()
{
    if(!Model.CustomSearchMode.HasValue) { Model.CustomSearchMode.Value = false; }
    if(!Model.CurrentPagingStyle.HasValue) { Model.CurrentPagingStyle.Value = 0; }
    if(!Model.SearchExecuted.HasValue) { Model.SearchExecuted.Value = false; }
    if(!Model.DisplayAdvancedParams.HasValue) { Model.DisplayAdvancedParams.Value = false; }
    if(!Model.StartIndex.HasValue) { Model.StartIndex.Value = 1; }
    if(!Model.EndIndex.HasValue) { Model.EndIndex.Value = 10; }
    if(!Model.PageNumber.HasValue) { Model.PageNumber.Value = 0; }
    // Dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first, or this
    // line throws a NullReferenceException. The default ordering is set by casting the number 13
    // to the order-parameter enum.
    if(!Model.SearchCriteria.Value.OrderParam.HasValue) { Model.SearchCriteria.Value.OrderParam.Value = (AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract) 13; }
}
/// <summary>
/// Creates the containers the model starts with: a new search-criteria model and three node trees.
/// The trees hold the custom query result rows, the custom query columns and the selected dossier
/// IDs. InitializeChildNodes is called on each tree right after it is constructed, before anything
/// else touches it. Calling this method again replaces all four values, discarding whatever they
/// held.
/// </summary>
protected override void InitializeModelAttributes()
{
    Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryParametersModel();
    
    Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
    
    Model.CustomQueryResult.Value.InitializeChildNodes();
    
    Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
    
    Model.CustomQueryColumns.Value.InitializeChildNodes();
    
    // This tree holds Int64 value nodes, one per selected dossier identifier.
    Model.BuyerDossiersSelected.Value = new NodeBase<Int64ValueNode>();
    
    Model.BuyerDossiersSelected.Value.InitializeChildNodes();
}
#endregion
#region "SubmitAction" 
        /// <summary>
        /// Entry point that receives posted form data. If model storage is off and no model exists
        /// yet, a model is initialized; form values are then written into the value nodes before
        /// any check runs. The result starts as EmptyResult. An AJAX request that fails the credit
        /// check or the before-action hook therefore gets an empty response plus the added message.
        /// A normal request gets the view rendered again.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
            
            UpdateValueNodes(frmData);
                        
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult(); 
            // The credit check uses the bare key "BuyerDossierManagementBulkAction.PrintPDF". The
            // charge after success uses the same text with ScreenCode and a dot in front, so the
            // check and the charge use different key strings.
            if(HasCreditsToPerformAction("BuyerDossierManagementBulkAction.PrintPDF")) {
                if(ExecuteBeforeActionMetaAction("PrintPDF")) {
                    actionResult = PrintPDFInternal(frmData);
                    
                    // The after-action hook runs whenever the internal action ran, whether it
                    // succeeded or not; only the credit charge below depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    
                    if(IsActionSuccesful()) {
                        // For example, with a ScreenCode of "X", the recorded view credit is
                        // "X.BuyerDossierManagementBulkAction.PrintPDF", with the name
                        // "BuyerDossierManagementBulkAction" and the area "BusinessLine".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagementBulkAction.PrintPDF", "BuyerDossierManagementBulkAction", "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Only non-AJAX requests rebuild the elements and render the view, so the
                    // failure message is shown on the page; AJAX requests keep the EmptyResult.
                    if(!Request.IsAjaxRequest()) { InitializeElements(); actionResult = View(ViewName, Model); }
                }
            } else {
                AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest()) { InitializeElements(); actionResult = View(ViewName, Model); }
            }
            
            return actionResult;
        }
        /// <summary>
        /// By default, rebuilds the elements and renders the view with the current model. The form
        /// data argument is not read here; it is passed so that overriding versions can use it.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion

        #region Methods
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
                                }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
                                }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
#endregion
#region "On Load" 
        /// <summary>
        /// Builds the model for the Delete init action, passing the nullable _currentPerspective
        /// directly. Delete's own construction differs: it substitutes the Delete perspective when
        /// no perspective was given.
        /// </summary>
        protected override BuyerDossierManagementBulkActionModel CreateModel() {
            return new BuyerDossierManagementBulkActionModel(BuyerDossierManagementBulkActionInitActionEnum.Delete, _currentPerspective);
        }
        #endregion

        #region "Actions" 
        /// <summary>
        /// GET-only action. Each query-string argument is copied into a matching _delete field
        /// before any model is created, so the values outlive this parameter list. Nullable
        /// parameters stay null when they are absent from the query string.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string uniqueIdentifier, string name, string description, System.Nullable<long> businessOperationId, string businessOperationIdText, string procedureProfileType, System.Nullable<int> totalReplies, string createDateFrom, string createDateTo, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract> baseState)
        {
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteReference = reference;
            _deleteUniqueIdentifier = uniqueIdentifier;
            _deleteName = name;
            _deleteDescription = description;
            _deleteBusinessOperationId = businessOperationId;
            _deleteBusinessOperationIdText = businessOperationIdText;
            _deleteProcedureProfileType = procedureProfileType;
            _deleteTotalReplies = totalReplies;
            DateTime createDateFromParsed;
            // A null, empty or malformed date string becomes null rather than raising an error.
            // TryParse uses the current culture, so the accepted formats depend on the server's
            // culture settings.
            if (DateTime.TryParse(createDateFrom, out createDateFromParsed))
            {
                _deleteCreateDateFrom = createDateFromParsed;
            } else {
                _deleteCreateDateFrom = null;
            }
            DateTime createDateToParsed;
            // The upper date bound is parsed the same way; each bound is handled on its own, so
            // either one can be null while the other is set.
            if (DateTime.TryParse(createDateTo, out createDateToParsed))
            {
                _deleteCreateDateTo = createDateToParsed;
            } else {
                _deleteCreateDateTo = null;
            }
            _deleteBaseState = baseState;
            // A new model is built here only when storage is enabled, and the order of the steps
            // matters. Attributes come first so that SearchCriteria exists. The bound arguments
            // are applied next, and defaults then fill only what the arguments left unset.
            // UpdateCurrentContextUrl runs last, once the model is fully populated.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                // If no perspective was supplied, the model falls back to the Delete perspective.
                Model = new BuyerDossierManagementBulkActionModel(BuyerDossierManagementBulkActionInitActionEnum.Delete, _currentPerspective.HasValue ? (AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum) _currentPerspective.Value : AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionPerspectiveEnum.Delete);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult(); 
            // Applies the same credit gate, hook order and success-only charge as PrintPDF, using
            // the Delete keys.
            if(HasCreditsToPerformAction("BuyerDossierManagementBulkAction.Delete")) {
                if(ExecuteBeforeActionMetaAction("Delete")) {
                    actionResult = DeleteInternal();
                    
                    this.ExecuteAfterActionMetaAction("Delete");
                    
                    if(IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagementBulkAction.Delete", "BuyerDossierManagementBulkAction", "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Delete");
                    // If the before-action hook refuses, non-AJAX requests still get the rendered
                    // view with the failure message; AJAX requests get the EmptyResult.
                    if(!Request.IsAjaxRequest()) { InitializeElements(); actionResult = View(ViewName, Model); }
                }
            } else {
                AddCreditsInsufficientMessage();
                
                // If credits are insufficient, the result follows the same AJAX and non-AJAX split
                // as the hook failure above.
                if(!Request.IsAjaxRequest()) { InitializeElements(); actionResult = View(ViewName, Model); }
            }
            
            return actionResult;
        }

        #endregion
        #endregion
    }
    #endregion
}

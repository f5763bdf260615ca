/*
 * Serves a screen for bulk-deleting documents type class records, with search, paging and a print
 * action. Delete keeps its posted arguments in fields and, when model storage is on, builds a
 * fresh model, creates its nested nodes, copies the arguments in and then fills defaults. That
 * order matters because the arguments are written into SearchCriteria, which only exists after
 * InitializeModelAttributes, and defaults must not overwrite posted values. Delete and PrintPDF
 * then pass the same two gates, credits and a before-action check, and record a credit charge only
 * when the action reports success. CleanElements drops the cached references to page elements.
 */
#region Generated Code
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Dynamic;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Web.Configuration;
using System.Web.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.SchemaSupport;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.CommonExceptions;
using Fenlalio.CommonLibrary.MvcLib.FileManagers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Builders.Filters;
using Fenlalio.CommonLibrary.MvcLib.SecurityAdmin;
using Fenlalio.CommonLibrary.MvcLib.SecurityAdmin.Models;

using Fenlalio.CommonLibrary.MvcBase.BaseModels;

using Fenlalio.CommonLibrary.MvcBase.BaseControllers;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.Grid;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.ComboBox;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.ComboElement;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.FileDownload;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.FileUpload;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.HighCharts;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.SelectionBox;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.TreeView;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.DynamicTable;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.DynamicLabels;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.NumericTextBox;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.AutocompleteBox;
using Fenlalio.CommonLibrary.MvcBase.BaseModels.AutocompleteBoxItem;

using Fenlalio.CommonLibrary.Services.Contracts.Pagging;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers.Pagging;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Validators;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.GlobalDataTypes;
using AlneDex.Mvc.ReferenceData;
using AlneDex.CommonBusiness.Mvc.Controllers.BaseControllers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
    {
        protected virtual void CleanElements() {
            // Sets each listed element field to null so none of them keeps a reference to a
            // previously built element tree.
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
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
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

        protected override void SetModelDefaultValues() {
            // Each default below is applied only when the node has no value yet. Because Delete
            // calls this after ProcessDeleteBoundArguments, posted arguments win over these
            // defaults.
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
            // StartIndex and EndIndex are separate from SearchCriteria.StartIdx and EndIdx, which
            // ProcessDeleteBoundArguments fills. With a page size setting of 20, a fresh model
            // starts with StartIndex 1, EndIndex 20 and PageNumber 0.
            if (!Model.StartIndex.HasValue) {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue) {
                // ConfigurationManager.AppSettings returns null for a missing key, and Int32.Parse
                // throws on null or non-numeric text, so a missing or malformed
                // DefaultGridPageSize fails here.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue) {
                Model.PageNumber.Value = 0;
            }
            // Reads through Model.SearchCriteria.Value, so InitializeModelAttributes must have run
            // first or this dereference has nothing to work on.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                Model.SearchCriteria.Value.OrderParam.Value = default(DocumentsTypeClassSearchOrderParamDataContract);
            }
        }

        protected override void InitializeModelAttributes() {
            // Replaces the search criteria and the three node containers with new empty instances.
            // Each NodeBase has InitializeChildNodes called right after it is created, so later
            // code can add query result rows, result columns and Int64 value nodes to it.
            Model.SearchCriteria.Value = new DocumentsTypeClassSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.DocumentsTypeClasssSelected.Value = new NodeBase<Int64ValueNode>();
            Model.DocumentsTypeClasssSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Unlike Delete, this action works on the existing model and updates it from the posted
        /// form instead of building a new one.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData) {
            // A model is created here only when model storage is off and no model exists yet. If
            // storage is on and Model is null, none is created and the next line works on a null
            // model.
            if (!ModelStorageEnabled && Model == null) {
                InitializeModel(false, null, null, null);
            }
            // Copies the posted form values into the model's value nodes before any gate is
            // checked, so a refused request still re-renders with the submitted values.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            // Stays an EmptyResult when a gate refuses an Ajax request. The Ajax caller then gets
            // no body, only the message added to the controller.
            ActionResult result = new EmptyResult();
            // Two gates in order. The credit check comes first, then the before-action meta
            // action. The after-action hook runs only when both pass.
            if (HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.PrintPDF")) {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // A credit is recorded only after PrintPDFInternal has run and the action
                    // reports success. The recorded key is the screen code followed by the action
                    // key checked above.
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagementBulkAction.PrintPDF", "DocumentsTypeClassManagementBulkAction", "Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Non-Ajax requests that fail a gate get the full view rebuilt, so elements
                    // are initialized before rendering.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual, so a derived class can replace it. As written it initializes elements and
        /// renders the configured view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }
    
        /// <summary>
        /// Virtual with an empty body. Calling it changes nothing unless a derived class overrides
        /// it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)  {
        }
    
        /// <summary>
        /// Called by PrintPDF after the form update. Its body is empty, so the call has no effect
        /// here.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// Builds the model for the Delete init action, passing _currentPerspective as stored.
        /// Delete itself replaces a missing perspective with BasicInfo before constructing its
        /// model.
        /// </summary>
        protected override DocumentsTypeClassManagementBulkActionModel CreateModel() {
            return new DocumentsTypeClassManagementBulkActionModel(DocumentsTypeClassManagementBulkActionInitActionEnum.Delete, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(DocumentsTypeClassManagementBulkActionPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, DocumentsTypeClassSearchOrderParamDataContract? orderParam, Boolean? searchExecuted) {
            // The arguments are kept in fields because ProcessDeleteBoundArguments reads them
            // after the model has been built, not from its own parameters.
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            
            // Only with model storage on does this action build and fill a new model. Otherwise
            // the stored arguments are not copied into any model by this method.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                // A null perspective falls back to BasicInfo. For example, a post with no
                // perspective builds a Delete model in the BasicInfo perspective.
                Model = new DocumentsTypeClassManagementBulkActionModel(DocumentsTypeClassManagementBulkActionInitActionEnum.Delete, (_currentPerspective.HasValue ? (DocumentsTypeClassManagementBulkActionPerspectiveEnum)_currentPerspective : DocumentsTypeClassManagementBulkActionPerspectiveEnum.BasicInfo));
                AfterModelInstanciation();
                // The steps must run in this order. Attributes create SearchCriteria, bound
                // arguments write into it, then defaults fill only what is still empty, and
                // finally the context URL is updated from the finished model.
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit check uses the bare action key. The credit recorded on success prefixes
            // the same key with ScreenCode.
            if (HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.Delete")) {
                if (ExecuteBeforeActionMetaAction("Delete")) {
                    result = DeleteInternal();
                    ExecuteAfterActionMetaAction("Delete");
                    // Charging happens after ExecuteAfterActionMetaAction, so an after-action hook
                    // that changes the success state also decides whether a credit is recorded.
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagementBulkAction.Delete", "DocumentsTypeClassManagementBulkAction", "Community");
                    }
                } else {
                    // A failed before-action check adds its message. Only non-Ajax requests then
                    // re-render the view, and Ajax requests keep the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // The insufficient-credit path neither runs DeleteInternal nor any meta action.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual void ProcessDeleteBoundArguments() {
            // Copies the stored Delete arguments as they are, including nulls. The paging bounds
            // go into SearchCriteria.StartIdx and EndIdx, not into Model.StartIndex and EndIndex.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            Model.PageNumber.Value = _deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            Model.SearchExecuted.Value = _deleteSearchExecuted;
        }
    }
}
#endregion

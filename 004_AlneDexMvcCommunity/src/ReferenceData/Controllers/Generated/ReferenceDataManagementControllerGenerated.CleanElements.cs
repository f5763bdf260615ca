/*
 * Controller logic for the reference data management page. It releases the cached page element
 * references, builds the page model, fills default values, and handles the Index and PrintPDF
 * requests. Index stores its query-string arguments in fields, builds a new model when model
 * storage is enabled, copies those arguments into the model and then fills any gaps with defaults.
 * Both actions follow the same gate: a credit check, a before-action meta action, the internal
 * action, an after-action meta action, and a credit charge only when the action succeeded. A
 * failed gate adds a message and re-renders the view, or returns an empty result for Ajax
 * requests.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.DataViews;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.DataViews;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Singletons;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.ObjectHelpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.ResourceLoading;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Config;
using AlneDex.Mvc.Community.ReferenceData.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.MultiCivilization;
using Fenlalio.Receiver.Services.Contracts.SingleCivilization;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Select;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Select.Enums;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Select.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Where;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Where.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers.Querybuilder;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts;




namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated  {
    /// <summary>
    /// This controller handles all the actions executed in the context of the ReferenceDataManagement page.
    /// </summary>
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel> {
        
        #region Container cleanup
        
        /// <summary>
        /// Sets every cached element field of the page (form, table rows, cells, search widget,
        /// inputs, links and option boxes) back to null, so no element object is kept from a
        /// previous build. Because it is virtual, an override can clear further fields and should
        /// still call this one.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _selType = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        #endregion
        
        #region Initialize Model defaults
        
        /// <summary>
        /// Only fills values the model does not have yet, so anything already set by
        /// ProcessIndexBoundArguments is kept. For example, Index() passes a null pageNumber, so
        /// when PageNumber has no value it becomes 0 and StartIndex becomes 1.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if ((Model.CustomSearchMode.HasValue == false)) {
                Model.CustomSearchMode.Value = false;
            }
            if ((Model.CurrentPagingStyle.HasValue == false)) {
                Model.CurrentPagingStyle.Value = 0;
            }
            if ((Model.SearchExecuted.HasValue == false)) {
                Model.SearchExecuted.Value = false;
            }
            if ((Model.DisplayAdvancedParams.HasValue == false)) {
                Model.DisplayAdvancedParams.Value = false;
            }
            if ((Model.StartIndex.HasValue == false)) {
                Model.StartIndex.Value = 1;
            }
            if ((Model.EndIndex.HasValue == false)) {
                // The default end index is the page size from the DefaultGridPageSize app setting.
                // int.Parse throws if that setting is absent or not an integer, so the setting
                // must exist before any model default is applied.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((Model.PageNumber.HasValue == false)) {
                Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
            // have run. The default sort order is looked up from the perspective's string form.
            if ((Model.SearchCriteria.Value.OrderParam.HasValue == false)) {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Convert.ToString(Model.CurrentPerspective));
            }
        }
        
        #endregion
        
        #region Initialize remaining Model attributes
        
        /// <summary>
        /// Replaces the search criteria and both custom-query trees with fresh objects, which
        /// discards any earlier values. Callers must run it before ProcessIndexBoundArguments and
        /// SetModelDefaultValues, because both write into SearchCriteria.Value.
        /// </summary>
        protected override void InitializeModelAttributes() {
            Model.SearchCriteria.Value = new ReferenceDataSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // The child node collection is initialised right after each tree is created, so later
            // code can add rows or columns to it.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        #endregion
        
        #region Print PDF
        
        /// <summary>
        /// Posts the form, then runs the standard action gate with the credit key
        /// ReferenceDataManagement.PrintPDF. Credits are charged under the screen code prefix only
        /// when IsActionSuccesful reports success after the after-action meta action.
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData) {
            // A model is initialised here only when model storage is disabled and no model exists
            // yet. In every other case the current Model is reused as it stands.
            if (((ModelStorageEnabled == false) 
                        && (Model == null))) {
                this.InitializeModel();
            }
            // Form values are applied to the model's value nodes before the version-norm step and
            // before any check, so the re-rendered view shows what the user posted.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult stays the answer for an Ajax request that fails either check, because
            // only non-Ajax requests get the view rebuilt below.
            System.Web.Mvc.ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ReferenceDataManagement.PrintPDF")) {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ReferenceDataManagement.PrintPDF", "ReferenceDataManagement", "Community");
                    }
                }
                else {
                    // This branch runs when the before-action meta action rejects the request. The
                    // elements are rebuilt before rendering so the view can show the failure
                    // message.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Same fallback as the meta-action branch, used when the user lacks credits for
                // PrintPDF.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default body only rebuilds the elements and renders the page view with the current
        /// model. It is virtual so the actual PDF output can be supplied by an override.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        
        #endregion
        
        #region FillModelWithMainFormFormData
        
        /// <summary>
        /// Empty virtual hook that receives the posted form collection. Nothing in this code calls
        /// it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        #endregion
        
        #region MainFormUpdateReferenceDataVersionNorm
        
        /// <summary>
        /// Has no body, so the call in PrintPDF currently changes nothing.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        #endregion
        
        #region MainFormExtensibleAttributesUpdate
        
        /// <summary>
        /// Has no body and is not called anywhere in this code.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        #endregion
        
        #region CreateModel
        
        /// <summary>
        /// Builds a model for the Index init action using the perspective stored by the last Index
        /// call, which is null if Index has not run.
        /// </summary>
        protected override ReferenceDataManagementModel CreateModel() {
            return new ReferenceDataManagementModel(ReferenceDataManagementInitActionEnum.Index, _currentPerspective);
        }
        
        #endregion
        
        #region Index
        
        /// <summary>
        /// Each argument is kept in a field first, because ProcessIndexBoundArguments takes no
        /// parameters and reads these fields after the model has been created.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(ReferenceDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ReferenceDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, ReferenceDataTypeDataContract? type) {
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexType = type;
            // The model is rebuilt only when model storage is enabled. The order of these steps
            // matters: attributes are created, then the bound arguments are written, then defaults
            // fill the gaps, and only then is the context URL updated from the finished model.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                this.Model = new ReferenceDataManagementModel(ReferenceDataManagementInitActionEnum.Index, _currentPerspective);
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new EmptyResult();
            // Same credit and meta-action gate as PrintPDF, using the Index credit key. A rejected
            // non-Ajax request still renders the page with its message.
            if (HasCreditsToPerformAction("ReferenceDataManagement.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ReferenceDataManagement.Index", "ReferenceDataManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Method invoked when a Index get request is executed, with no arguments, by a user with credits to do so
        /// </summary>
        public System.Web.Mvc.ActionResult Index() {
            // Supplies the All perspective and nulls for every other argument, so all other values
            // come from SetModelDefaultValues.
            return this.Index(ReferenceDataManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Takes any of the arguments not processed on the default code and properly sets it on the model. In custom code this can be used to process the mvc extra parameters
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            // The perspective is taken from _givenPerspective, not from the perspective argument
            // stored by Index, and is applied only when it has a value.
            if (_givenPerspective.HasValue) {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Every stored argument is copied over unconditionally, including nulls. This is why
            // SetModelDefaultValues must run afterwards to replace missing values.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
            this.Model.PageNumber.Value = this._indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
            this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
            this.Model.SearchExecuted.Value = this._indexSearchExecuted;
            Model.SearchCriteria.Value.Type.Value = this._indexType;
        }
        
        #endregion
    }
}

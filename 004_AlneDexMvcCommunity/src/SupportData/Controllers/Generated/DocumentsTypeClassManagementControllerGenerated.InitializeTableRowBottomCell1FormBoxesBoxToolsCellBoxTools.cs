/*
 * Builds the tools link box in the page's bottom row, sets up the page elements, gives
 * per-perspective text for the grid title, fills model defaults and serves the Index and PrintPDF
 * actions. Index stores its bound arguments in fields. When model storage is enabled it then
 * builds the model, creates its attribute objects, copies the arguments in and fills the gaps with
 * defaults, in that order. Both actions pass a credit check and a before-action hook before their
 * internal method runs. CleanElements clears the cached element fields, so lazy initializers such
 * as the tools box builder create them again on their next call.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.SupportData.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Clients.SupportData;
using AlneDex.Services.Community.Contracts.SupportData;
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
	public abstract partial class DocumentsTypeClassManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel> {
        
        /// <summary>
        /// Lazy builder: the widget is created only while its field is null, so later calls keep
        /// the existing instance until CleanElements resets the field. The new box is attached
        /// under the tools cell through ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null) {
                 // HelpText and Title start out sharing this one empty wrapper. The next statement
                 // gives Title a new "Tools" wrapper, so HelpText alone keeps the empty one.
                 StringValueWrapper strCustomExpressionTitle2 = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"){Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText=strCustomExpressionTitle2, Title=strCustomExpressionTitle2};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        /// <summary>
        /// Base initialization runs first, then the main form. The advanced-search flag is then
        /// read from the search widget field, so that field must be set by the time
        /// InitializeMainFormElement returns. Grid state, extra folders and the after-hook come
        /// last.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
            // DisplayAdvancedParams.Value is a nullable bool, hence the double Value. When it is
            // null, the widget keeps whatever ShowAdvancedSearch it already has.
            if(this.Model.DisplayAdvancedParams.Value != null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            this.AddExtraFolders();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns a text override only for the All perspective and the "GridTitle" key. Every
        /// other key, the Default perspective and any unlisted enum value fall through to null.
        /// When an element is passed for that one case, it is also tagged with the matching
        /// sentence code.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element) {
            IValueWrapper<String> result = null;
            switch(Model.CurrentPerspective) {
                case DocumentsTypeClassManagementPerspectiveEnum.All:
                    if(key == "GridTitle") {
                        result = new StringValueWrapper("All Documents Type Class");
                        if(element != null) {
                            element.SetSentenceCode("Community.SupportData.DocumentsTypeClassManagement.All_GridTitle");
                        }
                    }
                    break;
                // The default label is placed beside Default, so an enum value with no case of its
                // own is handled the same as Default and yields null.
                default:
                case DocumentsTypeClassManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Unlike the value method, this returns an empty, non-null wrapper for All plus
        /// "GridTitle", so that case differs from the null returned for every other combination.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key) {
            IValueWrapper<String> result = null;
            switch(Model.CurrentPerspective) {
                case DocumentsTypeClassManagementPerspectiveEnum.All:
                    if(key == "GridTitle") {
                        result = new StringValueWrapper("");
                    }
                    break;
                default:
                case DocumentsTypeClassManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Follows the same rules as the help-text method: an empty wrapper for All plus
        /// "GridTitle", null otherwise.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key) {
            IValueWrapper<String> result = null;
            switch(Model.CurrentPerspective) {
                case DocumentsTypeClassManagementPerspectiveEnum.All:
                    if(key == "GridTitle") {
                        result = new StringValueWrapper("");
                    }
                    break;
                default:
                case DocumentsTypeClassManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Each element field is set to null, from the main form down to the tools box. Any lazy
        /// initializer that checks its field for null then builds a fresh element on its next call
        /// instead of reusing one from an earlier pass.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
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
            _lnkCreateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        /// <summary>
        /// Writes only wrappers that report no value, so values already bound from the request
        /// survive. For example, with DefaultGridPageSize set to "20" and nothing bound, a first
        /// load gets StartIndex 1, EndIndex 20 and PageNumber 0.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if(!this.Model.CustomSearchMode.HasValue) {
                this.Model.CustomSearchMode.Value = false;
            }
            if(!this.Model.CurrentPagingStyle.HasValue) {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if(!this.Model.SearchExecuted.HasValue) {
                this.Model.SearchExecuted.Value = false;
            }
            if(!this.Model.DisplayAdvancedParams.HasValue) {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if(!this.Model.StartIndex.HasValue) {
                this.Model.StartIndex.Value = 1;
            }
            if(!this.Model.EndIndex.HasValue) {
                // int.Parse throws if the app setting is missing or not a whole number. This
                // happens only when EndIndex has no value.
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if(!this.Model.PageNumber.HasValue) {
                this.Model.PageNumber.Value = 0;
            }
            // SearchCriteria.Value is dereferenced here. InitializeModelAttributes must therefore
            // have created it first, or this line throws a NullReferenceException. The default
            // order comes from the perspective name, for example "All".
            if(!this.Model.SearchCriteria.Value.OrderParam.HasValue) {
                this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        /// <summary>
        /// Replaces the search criteria with a new parameters model and gives both custom query
        /// trees fresh root nodes with initialized child collections. Index calls this before
        /// ProcessIndexBoundArguments, which writes into SearchCriteria.Value.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.SearchCriteria.Value = new DocumentsTypeClassSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        /// <summary>
        /// A model is built here only when storage is disabled and none exists yet. The posted form
        /// values are then pushed into the model's value nodes before any check runs.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData) {
            if(!this.ModelStorageEnabled && Model == null) {
                base.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Without credits, or when the before-action hook refuses, an Ajax request gets the
            // initial EmptyResult. A normal request gets the full view, with elements initialized
            // and a message added.
            if(HasCreditsToPerformAction("DocumentsTypeClassManagement.PrintPDF")) {
                if(this.ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // CreditViewAction runs only when the action ran and IsActionSuccesful reports
                    // success. It receives the screen code joined with the action key.
                    bool actionSucceful = this.IsActionSuccesful();
                    if(actionSucceful) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentsTypeClassManagement.PrintPDF", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if(!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Renders the normal management view after initializing its elements. Being virtual, a
        /// subclass can swap in different output while keeping the credit and hook gate in
        /// PrintPDF.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            InitializeElements();
            return View(this.ViewName, Model);
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        private void MainFormExtensibleAttributesUpdate() {
        }
        /// <summary>
        /// Reads _currentPerspective, which Index assigns from its route argument. A model created
        /// through this method after Index has run therefore picks up the requested perspective.
        /// </summary>
        protected override AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel CreateModel() {
            return new AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel(DocumentsTypeClassManagementInitActionEnum.Index, _currentPerspective);
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted) {
            // The arguments are kept in fields because ProcessIndexBoundArguments and CreateModel
            // read them later rather than taking parameters.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            // When model storage is off, this block is skipped and the model is neither rebuilt
            // nor given the request arguments here.
            if(ModelStorageEnabled) {
                BeforeModelInstanciation();
                // A null perspective falls back to the enum member whose integer value is 1. A
                // given perspective is passed through unchanged by the int round trip.
                Model = new AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel(DocumentsTypeClassManagementInitActionEnum.Index, (AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Attributes are created first so SearchCriteria.Value exists to receive the bound
                // arguments. Defaults run after them, so they only fill wrappers the request left
                // without a value rather than overwriting arguments from the query string.
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("DocumentsTypeClassManagement.Index")) {
                if(this.ExecuteBeforeActionMetaAction("Index")) {
                    // The after-action hook and the credit step run only on this branch, after
                    // IndexInternal has produced the result.
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    bool actionSucceful = this.IsActionSuccesful();
                    if(actionSucceful) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentsTypeClassManagement.Index", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else {
                    base.AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// This parameterless overload opens the All perspective with every search and paging
        /// argument null, leaving them to the model defaults.
        /// </summary>
        public ActionResult Index() {
            return Index(AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Uses _givenPerspective, not the _currentPerspective set by Index, and overrides
        /// CurrentPerspective only when it has a value. Every other argument is copied without a
        /// check, so a null argument is written into its wrapper as null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            if(_givenPerspective.HasValue) {
                base.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Writes into the search criteria object that InitializeModelAttributes has just
            // created.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
        }
    }
}

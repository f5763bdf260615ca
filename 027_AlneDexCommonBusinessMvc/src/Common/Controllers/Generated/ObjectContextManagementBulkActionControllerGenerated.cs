/*
 * Abstract MVC controller base for the bulk-action screen over object contexts. It fixes the
 * screen's identity strings, keeps per-action parameter fields and one field for each view element
 * of the page layout, and maps the model's current perspective to the matching toolbar item. It
 * builds the breadcrumb and its list of allowed screen codes lazily, creating each once per
 * controller instance. It also assembles the named arguments that the view sends back, combining
 * values taken from the model when the collection is built with text-box values resolved through
 * lambdas when they are read. Every member that reads Model needs Model to be set first.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using System.Collections.Generic;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Context;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.MvcViewFactory;
    using Fenlalio.CommonLibrary.MvcBase.MvcViewFactory.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Internationalization;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.BusinessRules;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.WorkFlow;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Extension;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    ////<GlobalUsingsSection>
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Common.DynamicObjects;
	////</GlobalUsingsSection>
    
    
    /// <summary>
    /// Provides methods to be called upon the execution of events generated on the View.
    /// </summary>
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        #region Initialization
		
        /// <summary>
        /// Parameter slots for the activate action. Each later action (deactivate, delete,
        /// paging-style change, go-to-page, save search, advanced search) repeats this same set of
        /// search, paging, ordering and filter fields under its own prefix. The value types are
        /// nullable so that a missing request value stays null and is not read as zero or false.
        /// </summary>
        private string _activateAllWords2Search;
        private System.Nullable<int> _activatePageNumber;
        private System.Nullable<long> _activateStartIdx;
        private System.Nullable<long> _activateEndIdx;
        private System.Nullable<int> _activateCurrentPagingStyle;
        private System.Nullable<bool> _activateDisplayAdvancedParams;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> _activateOrderParam;
        private System.Nullable<bool> _activateSearchExecuted;
        private string _activateName;
        private string _activateFieldName;
        private string _activateObjectClassName;
		
		
        private string _deactivateAllWords2Search;
        private System.Nullable<int> _deactivatePageNumber;
        private System.Nullable<long> _deactivateStartIdx;
        private System.Nullable<long> _deactivateEndIdx;
        private System.Nullable<int> _deactivateCurrentPagingStyle;
        private System.Nullable<bool> _deactivateDisplayAdvancedParams;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> _deactivateOrderParam;
        private System.Nullable<bool> _deactivateSearchExecuted;
        private string _deactivateName;
        private string _deactivateFieldName;
        private string _deactivateObjectClassName;
		
		
        private string _deleteAllWords2Search;
        private System.Nullable<int> _deletePageNumber;
        private System.Nullable<long> _deleteStartIdx;
        private System.Nullable<long> _deleteEndIdx;
        private System.Nullable<int> _deleteCurrentPagingStyle;
        private System.Nullable<bool> _deleteDisplayAdvancedParams;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> _deleteOrderParam;
        private System.Nullable<bool> _deleteSearchExecuted;
        private string _deleteName;
        private string _deleteFieldName;
        private string _deleteObjectClassName;
		
		
        private string _changePagingStyleAllWords2Search;
        private System.Nullable<int> _changePagingStylePageNumber;
        private System.Nullable<long> _changePagingStyleStartIdx;
        private System.Nullable<long> _changePagingStyleEndIdx;
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> _changePagingStyleOrderParam;
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleFieldName;
        private string _changePagingStyleObjectClassName;
		
		
        private string _resultListGoToPageAllWords2Search;
        private System.Nullable<int> _resultListGoToPagePageNumber;
        private System.Nullable<long> _resultListGoToPageStartIdx;
        private System.Nullable<long> _resultListGoToPageEndIdx;
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private string _resultListGoToPageFieldName;
        private string _resultListGoToPageObjectClassName;
		
		
        /// <summary>
        /// Backing store for the SaveSearchAjaxPopupModelKey property, which is the only accessor
        /// for it. The save-search action is the only one with this extra key beside the usual
        /// search fields.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxFieldName;
        private string _saveSearchAjaxObjectClassName;
		
		
        /// <summary>
        /// The quick-search action carries only the free-text words and the advanced-panel flag,
        /// with no paging, ordering or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
		
		
        private string _advancedSearchAjaxAllWords2Search;
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxFieldName;
        private string _advancedSearchAjaxObjectClassName;
		
		
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call fills it,
        /// and the same list instance is then returned for the rest of this controller's life.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
		
        /// <summary>
        /// Returned unchanged by AreaName. It matches the middle segment of the literal ScreenCode,
        /// which does not read this constant, so renaming one does not change the other.
        /// </summary>
        private const string AREA_NAME = "Common";
        
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME share one value but back separate properties
        /// (ControllerName and ViewName), so either can be changed on its own.
        /// </summary>
        private const string CONTROLLER_NAME = "ObjectContextManagementBulkAction";
        
        private const string VIEW_NAME = "ObjectContextManagementBulkAction";
        /// <summary>
        /// The current perspective selected by the user.
        /// </summary>
        private System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// The current init action selected by the user.
        /// </summary>
        private System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum> _currentInitAction;
        #region View elements initialization
        /// <summary>
        /// View element fields of the page. Each name spells its nesting path (main table, row,
        /// cell, inner table, element), so a field's place in the layout can be read from its name.
        /// They are protected so that derived controllers can set them up and refer to them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Top toolbar, whose items are keyed by PerpectiveFoldersEnum.
        /// GetPerpectiveFoldersSelectedItem chooses which of its activate, deactivate or delete
        /// buttons shows as selected.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget cell, which holds the text boxes, buttons and links declared just below
        /// it.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// These text boxes (the advanced words box and the three filters) are the form elements
        /// that GetAllMvcViewArguments reads through lambdas.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtFieldName;
        protected MVCViewTextBox _txtObjectClassName;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// Result grid. It has its own paging-style link beside the one that sits directly in the
        /// grid row cell.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// Bottom toolbar with the same enum key and the same button and link set as the top one,
        /// so changes to the actions usually have to be applied to both.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        #endregion
        #endregion
        #region Properties
        /// <summary>
        /// Fixed release name. It is also the first segment of ScreenCode, of the breadcrumb label
        /// key and of the listed available screen code.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonBusiness";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Dot-separated identifier made of release, area and view names, written as a literal
        /// rather than built from the constants above.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonBusiness.Common.ObjectContextManagementBulkAction";
            }
        }
        /// <summary>
        /// Returns false for this screen whatever the model or request holds.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Methods
        #region Support methods
        #region Support methods for Elements Collections
        /// <summary>
        /// Plain pass-through to the backing field, with no check, so null or any string can be
        /// stored.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        #endregion
        #region Support methods for Action Selection
        /// <summary>
        /// Returns the current selected item, for the PerspectiveEnum TriggerListWidget.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Maps the perspective to a toolbar item: Activate gives TopActivate, Deactivate gives
            // TopDeactivate and Delete gives TopDelete. For example, Model.CurrentPerspective set
            // to Delete fails the first two tests and returns TopDelete. Any other value reaches
            // the final return and gives null, which leaves no toolbar item selected.
            if (this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Activate) 
			{
                return PerpectiveFoldersEnum.TopActivate;
            }
            else
			{
                if (this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Deactivate) 
				{
                    return PerpectiveFoldersEnum.TopDeactivate;
                }
                else
				{
                    if (this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Delete) 
					{
                        return PerpectiveFoldersEnum.TopDelete;
                    }
                }
            }
            return default(PerpectiveFoldersEnum?);
        }
        #endregion
        /// <summary>
        /// Initializes the MVCViewBreadCrumb and adds it to the ViewData breadcrumb key.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Builds the breadcrumb only on the first call. Later calls change neither the list
            // nor the ViewData entry, so each controller instance stores the breadcrumb in
            // ViewData once.
            if (_breadcrumb == null)
			{
                // Starts with an empty element list, so after this block the breadcrumb holds
                // exactly one label.
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                // The label id reuses the screen code with a ".BreadCrumb" suffix, and its display
                // text is a fixed English string.
                MVCViewLabel l1 = new MVCViewLabel("CommonBusiness.Common.ObjectContextManagementBulkAction.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                l1.Text = new StringValueWrapper("Object Context Management");
                _breadcrumb._list.Add(l1);
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// Returns the Available ScreenCodes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy set-up: the first call creates a list with a single entry, the parent
            // management screen. Every call returns that same list, so a caller that adds to it
            // changes what later callers see.
            if (availableScreenCodes == null)
			{
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("CommonBusiness.Common.ObjectContextManagement");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Gets the complete list of defined arguments for this section/view.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds a fresh collection on each call. Perspective, init action, page number,
            // indexes, paging style, order and search-executed are turned into strings with
            // ToString at this moment, so they are a snapshot of the model. The free-text and
            // filter arguments instead hold lambdas, so the text-box fields are read only when
            // each value is evaluated and need not be assigned when the collection is built. The
            // start index goes out under both "startIndex" and "startIdx", and the end index under
            // both "endIndex" and "endIdx", so either name receives the same value.
            // displayAdvancedParams is a literal jQuery expression that the browser evaluates from
            // the visibility of #trAdvancedSearchParams, and AvoidEncode keeps its quotes intact.
            // Reading orderParam goes through SearchCriteria.Value, so SearchCriteria must hold a
            // value or the call throws.
            return new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } }, new MVCViewArgument() { Name = "fieldName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtFieldName } }, new MVCViewArgument() { Name = "objectClassName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtObjectClassName } } });
        }
        #endregion
        #region Action Methods
        #endregion
        #endregion
    }
}

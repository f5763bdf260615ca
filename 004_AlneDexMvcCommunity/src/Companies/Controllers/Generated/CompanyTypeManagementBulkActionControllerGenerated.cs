/*
 * Declares an abstract, partial MVC controller on CommunityManagementControllerBase, typed to
 * CompanyTypeManagementBulkActionModel. It holds protected references to view elements such as
 * tables, rows, cells, text boxes, a select, buttons, links, a grid, a search widget and a toolbar
 * widget. For each action prefix it also declares a private set of search-state fields marked with
 * the new modifier. GetPerpectiveFoldersSelectedItem maps the model's CurrentPerspective to a
 * toolbar folder value. GetAllMvcViewArguments packs model values, form elements and one
 * client-side expression into a named argument collection, and the overrides give the base class
 * fixed identity strings and a constant storage flag.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    using System;
    using System.Web;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Registry;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using System.Web.Mvc;
    
    
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel> {
        
        /// <summary>
        /// Returned unchanged by ControllerName. ScreenCode repeats this text inside its own
        /// literal, so editing this constant does not change ScreenCode.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyTypeManagementBulkAction";
        
        /// <summary>
        /// Returned by ViewName. It holds the same text as CONTROLLER_NAME but is a separate
        /// constant, so changing one leaves the other as it is.
        /// </summary>
        private const string VIEW_NAME = "CompanyTypeManagementBulkAction";
        
        /// <summary>
        /// The perspective enum in a Nullable wrapper. GetPerpectiveFoldersSelectedItem and
        /// GetAllMvcViewArguments both read base.Model.CurrentPerspective, not this field.
        /// </summary>
        private System.Nullable<CompanyTypeManagementBulkActionPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// The "initAction" argument likewise takes base.Model.InitAction rather than this field.
        /// </summary>
        private System.Nullable<CompanyTypeManagementBulkActionInitActionEnum> _currentInitAction;
        
        /// <summary>
        /// The element fields below have no initializers, so each one is null until it is assigned.
        /// They are protected, so classes deriving from this abstract controller can reach and
        /// configure them directly.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// GetAllMvcViewArguments binds "allWords2Search" to _txtAllWords2SearchAdvanced, not to
        /// this box. Text held only in this box does not reach that argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        /// <summary>
        /// _txtReference, _txtName, _txtDescription, _txtCompanyTypeProfile and _selState back the
        /// "reference", "name", "description", "companyTypeProfile" and "state" arguments. Their
        /// lambdas read the field when the value is resolved, not when the collection is built.
        /// Each field must therefore be assigned before resolution, and reassigning it afterwards
        /// changes what the argument yields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtReference;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyTypeProfile;
        
        /// <summary>
        /// This filter is a select, where the other filters are text boxes. The matching
        /// search-state fields store it as Nullable&lt;BaseStateDataContract&gt;, so
        /// BaseStateDataContract has to be a non-nullable value type.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        /// <summary>
        /// The toolbar widget is generic over PerpectiveFoldersEnum, the nested enum of this class
        /// that GetPerpectiveFoldersSelectedItem returns.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        
        /// <summary>
        /// The Activate, Deactivate and Delete buttons here line up by name with the three folder
        /// values TopActivate, TopDeactivate and TopDelete that GetPerpectiveFoldersSelectedItem
        /// can return.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        
        /// <summary>
        /// Seven action prefixes repeat one set of thirteen search-state fields: activate,
        /// deactivate, delete, changePagingStyle, resultListGoToPage, saveSearchAjax and
        /// advancedSearchAjax. The set holds the all-words text, page number, start and end index,
        /// paging style, advanced-params flag, order parameter, search-executed flag, reference,
        /// name, description, profile and state. The new modifier hides any inherited member with
        /// the same name, so code written against the base type does not see these fields.
        /// </summary>
        new private string _activateAllWords2Search;
        
        /// <summary>
        /// Page number and paging style are int?, while the start and end indexes are long?. In
        /// every nullable field, null means no value was supplied, which is distinct from zero or
        /// false.
        /// </summary>
        new private System.Nullable<int> _activatePageNumber;
        
        new private System.Nullable<long> _activateStartIdx;
        
        new private System.Nullable<long> _activateEndIdx;
        
        new private System.Nullable<int> _activateCurrentPagingStyle;
        
        new private System.Nullable<bool> _activateDisplayAdvancedParams;
        
        /// <summary>
        /// Nullable&lt;T&gt; accepts only non-nullable value types, so
        /// CompanyTypeSearchOrderParamDataContract must be an enum or struct for this declaration
        /// to compile.
        /// </summary>
        new private System.Nullable<CompanyTypeSearchOrderParamDataContract> _activateOrderParam;
        
        new private System.Nullable<bool> _activateSearchExecuted;
        
        new private string _activateReference;
        
        new private string _activateName;
        
        new private string _activateDescription;
        
        new private string _activateCompanyTypeProfile;
        
        new private System.Nullable<BaseStateDataContract> _activateState;
        
        new private string _deactivateAllWords2Search;
        
        new private System.Nullable<int> _deactivatePageNumber;
        
        new private System.Nullable<long> _deactivateStartIdx;
        
        new private System.Nullable<long> _deactivateEndIdx;
        
        new private System.Nullable<int> _deactivateCurrentPagingStyle;
        
        new private System.Nullable<bool> _deactivateDisplayAdvancedParams;
        
        new private System.Nullable<CompanyTypeSearchOrderParamDataContract> _deactivateOrderParam;
        
        new private System.Nullable<bool> _deactivateSearchExecuted;
        
        new private string _deactivateReference;
        
        new private string _deactivateName;
        
        new private string _deactivateDescription;
        
        new private string _deactivateCompanyTypeProfile;
        
        new private System.Nullable<BaseStateDataContract> _deactivateState;
        
        new private string _deleteAllWords2Search;
        
        new private System.Nullable<int> _deletePageNumber;
        
        new private System.Nullable<long> _deleteStartIdx;
        
        new private System.Nullable<long> _deleteEndIdx;
        
        new private System.Nullable<int> _deleteCurrentPagingStyle;
        
        new private System.Nullable<bool> _deleteDisplayAdvancedParams;
        
        new private System.Nullable<CompanyTypeSearchOrderParamDataContract> _deleteOrderParam;
        
        new private System.Nullable<bool> _deleteSearchExecuted;
        
        new private string _deleteReference;
        
        new private string _deleteName;
        
        new private string _deleteDescription;
        
        new private string _deleteCompanyTypeProfile;
        
        new private System.Nullable<BaseStateDataContract> _deleteState;
        
        new private string _changePagingStyleAllWords2Search;
        
        new private System.Nullable<int> _changePagingStylePageNumber;
        
        new private System.Nullable<long> _changePagingStyleStartIdx;
        
        new private System.Nullable<long> _changePagingStyleEndIdx;
        
        new private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        
        new private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        
        new private System.Nullable<CompanyTypeSearchOrderParamDataContract> _changePagingStyleOrderParam;
        
        new private System.Nullable<bool> _changePagingStyleSearchExecuted;
        
        new private string _changePagingStyleReference;
        
        new private string _changePagingStyleName;
        
        new private string _changePagingStyleDescription;
        
        new private string _changePagingStyleCompanyTypeProfile;
        
        new private System.Nullable<BaseStateDataContract> _changePagingStyleState;
        
        new private string _resultListGoToPageAllWords2Search;
        
        new private System.Nullable<int> _resultListGoToPagePageNumber;
        
        new private System.Nullable<long> _resultListGoToPageStartIdx;
        
        new private System.Nullable<long> _resultListGoToPageEndIdx;
        
        new private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        
        new private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        
        new private System.Nullable<CompanyTypeSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        
        new private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        
        new private string _resultListGoToPageReference;
        
        new private string _resultListGoToPageName;
        
        new private string _resultListGoToPageDescription;
        
        new private string _resultListGoToPageCompanyTypeProfile;
        
        new private System.Nullable<BaseStateDataContract> _resultListGoToPageState;
        
        /// <summary>
        /// Only the saveSearchAjax set adds a popup model key. That key is also the only prefixed
        /// field with a public accessor, SaveSearchAjaxPopupModelKey.
        /// </summary>
        new private string _saveSearchAjaxPopupModelKey;
        
        new private string _saveSearchAjaxAllWords2Search;
        
        new private System.Nullable<int> _saveSearchAjaxPageNumber;
        
        new private System.Nullable<long> _saveSearchAjaxStartIdx;
        
        new private System.Nullable<long> _saveSearchAjaxEndIdx;
        
        new private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        
        new private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        
        new private System.Nullable<CompanyTypeSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        
        new private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        
        new private string _saveSearchAjaxReference;
        
        new private string _saveSearchAjaxName;
        
        new private string _saveSearchAjaxDescription;
        
        new private string _saveSearchAjaxCompanyTypeProfile;
        
        new private System.Nullable<BaseStateDataContract> _saveSearchAjaxState;
        
        /// <summary>
        /// The quickSearchAjax set holds just the all-words text and the advanced-params flag. It
        /// has none of the paging, index, ordering, executed or filter fields that the other sets
        /// carry.
        /// </summary>
        new private string _quickSearchAjaxAllWords2Search;
        
        new private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        
        new private string _advancedSearchAjaxAllWords2Search;
        
        new private System.Nullable<int> _advancedSearchAjaxPageNumber;
        
        new private System.Nullable<long> _advancedSearchAjaxStartIdx;
        
        new private System.Nullable<long> _advancedSearchAjaxEndIdx;
        
        new private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        
        new private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        
        new private System.Nullable<CompanyTypeSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        
        new private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        
        new private string _advancedSearchAjaxReference;
        
        new private string _advancedSearchAjaxName;
        
        new private string _advancedSearchAjaxDescription;
        
        new private string _advancedSearchAjaxCompanyTypeProfile;
        
        new private System.Nullable<BaseStateDataContract> _advancedSearchAjaxState;
        
        /// <summary>
        /// Maps base.Model.CurrentPerspective to the matching toolbar folder value. It is virtual,
        /// so a subclass can override the mapping without changing its callers.
        /// </summary>
        protected virtual System.Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem() {
            // The tests run in the order Activate, Deactivate, Delete, and a perspective can equal
            // at most one of them, so their order does not change the result. For example, Delete
            // fails the first two comparisons and returns TopDelete on the third.
            if ((base.Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Activate)) {
                return CompanyTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopActivate;
            }
            if ((base.Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate)) {
                return CompanyTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDeactivate;
            }
            if ((base.Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Delete)) {
                return CompanyTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDelete;
            }
            // Any perspective other than the three above falls through to the default of
            // Nullable<PerpectiveFoldersEnum>. That default is null, so the caller receives no
            // folder value.
            return default(System.Nullable<PerpectiveFoldersEnum>);
        }
        
        /// <summary>
        /// Returns a fixed release label that does not depend on the model or the request.
        /// ScreenCode begins with the same word in its own literal.
        /// </summary>
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Returns a literal made of the release label "Community", the segment "Companies" and the
        /// controller name, joined by dots. All three parts are typed out here rather than read
        /// from ReleaseName or CONTROLLER_NAME, so renaming either of those leaves this code
        /// unchanged.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Companies.CompanyTypeManagementBulkAction";
            }
        }
        
        /// <summary>
        /// Overrides the base flag with a constant false that depends on neither the model nor the
        /// request.
        /// </summary>
        public override bool ModelStorageEnabled {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Builds a new collection of named view arguments on each call, in a fixed order. Values
        /// come in three kinds. A StringValueWrapper holds the ToString of a model value, taken
        /// when the collection is built. An MVCViewFormElementArgumentValue holds a lambda that
        /// returns a form element field when resolved. A literal argument value carries script
        /// text.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments() {
            // "startIndex" and "startIdx" both carry Model.StartIndex, and "endIndex" and "endIdx"
            // both carry Model.EndIndex. A receiver using either spelling gets the same number;
            // with StartIndex 20, both arguments hold "20". "orderParam" dereferences
            // SearchCriteria.Value immediately, not inside a lambda, so SearchCriteria must hold a
            // value whenever this method runs. "displayAdvancedParams" is the only argument with
            // AvoidEncode and AvoidCommas set. Its text is a jQuery test of whether the element
            // with id trAdvancedSearchParams is visible, so its result is known only in the
            // browser.
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                                // The perspective is converted with ToString when the collection
                                // is built. A later change to Model.CurrentPerspective does not
                                // alter an existing collection.
                                Name = "perspective", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())}, 
                        new MVCViewArgument() {
                                Name = "initAction", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())}, 
                        new MVCViewArgument() {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>  {
                                            // Reads the advanced all-words box. The quick-search
                                            // box _txtAllWords2Search is not referenced anywhere
                                            // in this method.
                                            return this._txtAllWords2SearchAdvanced;
                                        }}}, 
                        new MVCViewArgument() {
                                Name = "pageNumber", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString())}, 
                        new MVCViewArgument() {
                                Name = "startIndex", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())}, 
                        new MVCViewArgument() {
                                Name = "startIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())}, 
                        new MVCViewArgument() {
                                Name = "endIndex", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())}, 
                        new MVCViewArgument() {
                                Name = "endIdx", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())}, 
                        new MVCViewArgument() {
                                Name = "currentPagingStyle", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())}, 
                        new MVCViewArgument() {
                                Name = "displayAdvancedParams", 
                                AvoidEncode = true, 
                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                        AvoidCommas = true}}, 
                        new MVCViewArgument() {
                                Name = "orderParam", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                        new MVCViewArgument() {
                                Name = "searchExecuted", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString())}, 
                        new MVCViewArgument() {
                                Name = "reference", 
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>  {
                                            // Returns the field, not its current text. The element
                                            // held by _txtReference at resolution time decides the
                                            // value.
                                            return this._txtReference;
                                        }}}, 
                        new MVCViewArgument() {
                                Name = "name", 
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>  {
                                            return this._txtName;
                                        }}}, 
                        new MVCViewArgument() {
                                Name = "description", 
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>  {
                                            return this._txtDescription;
                                        }}}, 
                        new MVCViewArgument() {
                                Name = "companyTypeProfile", 
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>  {
                                            return this._txtCompanyTypeProfile;
                                        }}}, 
                        new MVCViewArgument() {
                                Name = "state", 
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () =>  {
                                            // The state filter resolves to the select element.
                                            // Unlike the four text filters, it ends up in fields
                                            // typed Nullable<BaseStateDataContract>.
                                            return this._selState;
                                        }}}});
        }
        
        /// <summary>
        /// Plain read and write access to _saveSearchAjaxPopupModelKey, with no checks. Null or any
        /// other string is stored as given and returned unchanged.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey {
            get {
                return this._saveSearchAjaxPopupModelKey;
            }
            set {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
    }
}

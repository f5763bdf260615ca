/*
 * Provides the identity, breadcrumb, search arguments and top-level form for the reference data
 * management screen, built on CommunityManagementControllerBase with ReferenceDataManagementModel
 * as its model. The name properties return constants, and the ScreenCode string joins the release,
 * area and controller names. OnBeforeInitializeElements registers a bulk-action screen code, while
 * InitializeBreadCrumbElement and InitializeMainFormElement each build their element only on the
 * first call and then store it in ViewData. GetAllMvcViewArguments turns model values and two form
 * elements into named arguments. Protected fields hold the page's view elements so overriding
 * initializers can build and reuse them, and private fields hold values grouped by a per-action
 * name prefix.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;    
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Binders.Collections;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated {
    /// <summary>
    /// Generated base controller for controller ReferenceDataManagement
    /// </summary>
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataManagementModel> {
        
        /// <summary>
        /// Returned by AreaName, and matches the AreaName used by the breadcrumb's redirect targets
        /// only in form, since that redirect uses the "Common" area instead.
        /// </summary>
        private const string AREA_NAME = "ReferenceData";

        private const string CONTROLLER_NAME = "ReferenceDataManagement";

        /// <summary>
        /// The view name is the same text as the controller name, so ViewName and ControllerName
        /// return equal strings.
        /// </summary>
        private const string VIEW_NAME = "ReferenceDataManagement";
            /// <summary>
            /// The _index* fields form one nine-value set: search words, page number, start and end
            /// index, paging style, advanced-fields flag, sort order, search-executed flag and
            /// reference data type. The _changePagingStyle*, _resultListGoToPage*, _saveSearchAjax*
            /// and _advancedSearchAjax* groups below repeat the same nine types in the same order.
            /// </summary>
            private string _indexAllWords2Search;
        
        private System.Nullable<int> _indexPageNumber;
        
        private System.Nullable<long> _indexStartIdx;
        
        private System.Nullable<long> _indexEndIdx;
        
        private System.Nullable<int> _indexCurrentPagingStyle;
        
        private System.Nullable<bool> _indexDisplayAdvancedParams;
        
        /// <summary>
        /// The sort order and the type filter below are nullable structs of the service contract
        /// enums, so "not given" is kept apart from any real value.
        /// </summary>
        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> _indexOrderParam;
        
        private System.Nullable<bool> _indexSearchExecuted;

        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> _indexType;

        private string _changePagingStyleAllWords2Search;
        
        private System.Nullable<int> _changePagingStylePageNumber;
        
        private System.Nullable<long> _changePagingStyleStartIdx;
        
        private System.Nullable<long> _changePagingStyleEndIdx;
        
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> _changePagingStyleOrderParam;
        
        private System.Nullable<bool> _changePagingStyleSearchExecuted;

        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> _changePagingStyleType;

        private string _resultListGoToPageAllWords2Search;
        
        private System.Nullable<int> _resultListGoToPagePageNumber;
        
        private System.Nullable<long> _resultListGoToPageStartIdx;
        
        private System.Nullable<long> _resultListGoToPageEndIdx;
        
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;

        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> _resultListGoToPageType;

        /// <summary>
        /// Only the save-search group has this extra popup model key, and it is the one field in
        /// that group exposed by a public property.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        private string _saveSearchAjaxAllWords2Search;
        
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;

        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> _saveSearchAjaxType;

        /// <summary>
        /// The quick-search group holds only the search words and the advanced-fields flag, with no
        /// paging, order or type values.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

        private string _advancedSearchAjaxAllWords2Search;
        
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        
        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;

        private System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> _advancedSearchAjaxType;

        /// <summary>
        /// These four folder strings are the backing fields of the FolderFolder* and
        /// DeleteFolderFolder* properties, kept as separate pairs for the folder and delete-folder
        /// prefixes.
        /// </summary>
        private string _folderFolderName;

        private string _folderFolderCode;

        private string _deleteFolderFolderName;

        private string _deleteFolderFolderCode;

        /// <summary>
        /// The form is the root of the view tree built here: InitializeMainFormElement creates it
        /// and adds _tblMainTable as its only child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The toolbar widget is typed by PerpectiveFoldersEnum, the same enum that
        /// GetPerpectiveFoldersSelectedItem returns as a nullable.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ReferenceDataManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// GetAllMvcViewArguments reads _txtAllWords2SearchAdvanced, not _txtAllWords2Search, for
        /// the allWords2Search argument, and reads _selType for the type argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selType;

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

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        /// <summary>
        /// The result list grid and the custom query grid each have their own change-paging-style
        /// link field.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>
        /// Unlike the other element fields, this grid type comes from the MvcBase namespace instead
        /// of MvcLib.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

        /// <summary>
        /// The bottom row holds three link box widgets, one in each of the options, folders and
        /// tools cells, with separator cells between them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        
        /// <summary>
        /// Two nullable perspective values are kept; none of the members shown here read or write
        /// them.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataManagementPerspectiveEnum> _currentPerspective;
        
        private System.Nullable<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataManagementPerspectiveEnum> _givenPerspective;

        /// <summary>
        /// Lazy cache for BreadCrumbAvailabledScreenCodes; it stays null until that method first
        /// runs.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Get the selected item of option component with id PerpectiveFolders inside toolbar widget TbPerpectiveFolders.
        /// </summary>
        protected virtual ReferenceDataManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {
            
            // Returns a nullable with no value, that is null, so without an override no toolbar
            // item counts as selected.
            return new ReferenceDataManagementControllerGenerated.PerpectiveFoldersEnum?();
        }
        
        /// <summary>
        /// The release name is fixed to "Community", the same release the breadcrumb's redirect
        /// trigger names.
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
        /// Its text is the release, area and controller names joined by dots, and the breadcrumb
        /// title label's id is this same code followed by ".BreadCrumb".
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.ReferenceData.ReferenceDataManagement";
            }
        }
        
        /// <summary>
        /// Most argument values are taken from the model with ToString at the moment this method
        /// runs, so they are a snapshot of that request's state. The allWords2Search and type
        /// arguments instead wrap lambdas that return the text box and select fields. Because each
        /// lambda reads its field only when invoked, those fields may still be null when the
        /// collection is built, as long as they are set before the lambda is called.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments() {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            // The perspective and initAction values come from the model, not from
                            // the _currentPerspective or _givenPerspective fields.
                            Name = "perspective", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "initAction", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "allWords2Search", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = (() => {
                        // The lambda returns the advanced-search text box, so the search words
                        // follow that field, not the quick-search text box.
                        return _txtAllWords2SearchAdvanced;})}}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "pageNumber", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "startIndex", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "startIdx", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "endIndex", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "endIdx", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "currentPagingStyle", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "displayAdvancedParams", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true}, 
                            AvoidEncode = true}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "orderParam", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "searchExecuted", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "type", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = (() => {
                        // The type argument points at the select element, so the chosen type comes
                        // from the form, not from the model or the _*Type fields.
                        return _selType;})}}});
        }

        /// <summary>
        /// These five properties are plain get and set pass-throughs with no checks, so null or
        /// empty strings are stored and returned as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey {
            get {
                return _saveSearchAjaxPopupModelKey;
            }
            set {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        
        public string FolderFolderName {
            get {
                return _folderFolderName;
            }
            set {
                _folderFolderName = value;
            }
        }

        public string FolderFolderCode {
            get {
                return _folderFolderCode;
            }
            set {
                _folderFolderCode = value;
            }
        }
        
        public string DeleteFolderFolderName{
            get {
                return _deleteFolderFolderName;
            }
            set {
                _deleteFolderFolderName = value;
            }
        }
        
        public string DeleteFolderFolderCode {
            get {
                return _deleteFolderFolderCode;
            }
            set {
                _deleteFolderFolderCode = value;
            }
        }

        /// <summary>
        /// The base hook runs first, then the bulk-action screen code is added to exactly one list.
        /// When this controller has a parent, the code goes to the parent's IncludedScreenCodes,
        /// otherwise to this controller's own list, so a nested instance leaves its own list
        /// untouched.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();
            if ((base.ParentController != null)) {
                base.ParentController.IncludedScreenCodes.AddIfNew("Community.ReferenceData.ReferenceDataManagementBulkAction");
            }
            else {
                base.IncludedScreenCodes.AddIfNew("Community.ReferenceData.ReferenceDataManagementBulkAction");
            }
        }

        /// <summary>
        /// Selects "Dashboard" as the master page for this screen.
        /// </summary>
        protected override string MasterPageName {
            get {
                return "Dashboard";
            }
        }

        /// <summary>
        /// The body runs only while _breadcrumb is null, so a second call neither rebuilds the
        /// widget nor stores it in ViewData again. On the first call the list receives the title
        /// label, then the Admin Dashboard link, in that order, and the link's screen code is added
        /// to the breadcrumb's ScreenCodes.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            if ((_breadcrumb == null)) {
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb() {
                    
                        Id = "breadcrumb", 
                        Controller = this, 
                        _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // The label id is this screen's ScreenCode with ".BreadCrumb" appended, and its
                // display text is set on the next line, not in the initializer.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel titleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.ReferenceData.ReferenceDataManagement.BreadCrumb") {
                        Controller = this, 
                        CssClass = "BreadCrumbLabel"};
                titleLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference Data Management");
                _breadcrumb._list.Add(titleLabel);
                // The link id follows the same pattern for the admin dashboard screen,
                // "Community.Common.AdminDashboard" with ".BreadCrumb" appended.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink prevUseCaseScreenLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                        Controller = this, 
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"), 
                        CssClass = "BreadCrumbLink"};
                _breadcrumb._list.Add(prevUseCaseScreenLink);
                // The click trigger names the Index action of the AdminDashboard controller in
                // area Common and release Community, a target that differs from this controller's
                // own area.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger prevUseCaseScreenLinkOnLinkClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        ActionName = "Index", 
                        AreaName = "Common", 
                        ControllerName = "AdminDashboard", 
                        ReleaseName = "Community"};
                prevUseCaseScreenLink.OnClick.Add(prevUseCaseScreenLinkOnLinkClickTrigger);
                // This code matches the one entry that BreadCrumbAvailabledScreenCodes returns.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // Stored under "breadcrumbKey" only on the first build, inside the null check.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Built once on first call with the single admin dashboard code. The same list instance is
        /// returned every time, so a caller that adds to it changes what later calls return.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes element _frmMainForm
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null check makes repeat calls do nothing, so the form, its child list and its
            // key-press trigger are created only once per controller instance.
            if ((_frmMainForm == null)) {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() {
                        Controller = this, 
                        Id = "frmMainForm"};
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer runs before the Add on the next line, so the child added
                // is whatever _tblMainTable holds after that call. Swapping the two lines would
                // add the field's earlier value, which is null if nothing set it yet.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // The form's key-press trigger receives the id that GetId returns for
                // btnSearchButton, linking Enter presses in the form to the search button. It is
                // added after the form is stored in ViewData.
                _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
    }
}

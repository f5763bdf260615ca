/*
 * Declares the abstract base for a controller in the Tendering area that serves a contract notice
 * search and management screen, closed over ContractNoticeManagementIFrameModel through
 * CommunityManagementControllerBase. It holds three kinds of state: protected view-element fields
 * for the screen layout, private nullable fields grouped by a shared prefix for each request kind,
 * and constant identity strings exposed through overridden properties. The layout is a form and a
 * main table with top, middle and bottom rows, holding a perspective toolbar, a search widget with
 * quick and advanced fields, result grids and link boxes. The derived class works with these
 * fields and can override the virtual hook.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Converters;
    using Fenlalio.CommonLibrary.DocumentsManager.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.Services.Contracts.Cache;
    using Fenlalio.CommonLibrary.MvcBase.Utility;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.ReferenceData.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Common;
    using AlneDex.Services.Community.Contracts.Tendering;


    
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
    {

        /// <summary>
        /// Returned by AreaName; ScreenCode repeats the same word inside its own literal, so
        /// renaming this leaves ScreenCode unchanged.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same string but are returned by different
        /// properties (ControllerName and ViewName), so the two can diverge by editing one
        /// constant.
        /// </summary>
        private const string CONTROLLER_NAME = "ContractNoticeManagementIFrame";
        private const string VIEW_NAME = "ContractNoticeManagementIFrame";
    
        /// <summary>
        /// Nullable, so having no perspective at all is a distinct state from every member of
        /// ContractNoticeManagementIFramePerspectiveEnum; it is kept apart from _givenPerspective
        /// below.
        /// </summary>
        private AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFramePerspectiveEnum? _currentPerspective;
    
        /// <summary>
        /// The view-element fields are protected rather than private, so a derived controller can
        /// reach each element of the layout directly; each one is typed to the framework class for
        /// its kind of element (form, table, row, cell, widget, input).
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The toolbar widget is generic over PerpectiveFoldersEnum, the same enum that
        /// GetPerpectiveFoldersSelectedItem returns as a nullable value.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two separate text boxes carry the all-words search, one for the quick form and one for
        /// the advanced form; the parameter groups below have one AllWords2Search field each, not
        /// two.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtAuthorityName;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtDescription;
        /// <summary>
        /// The main category input is a composite of a lookup, a hidden value, a visible text box,
        /// a button and a span; the parameter groups mirror it with separate MainCategory and
        /// MainCategoryText strings plus CategorizationSystemCode for the hidden code field.
        /// </summary>
        protected MVCViewLookup _lkpMainCategory;
        protected MVCViewHidden _hdnMainCategoryHidden;
        protected MVCViewTextBox _txtMainCategoryText;
        protected MVCViewButton _btnMainCategoryButton;
        protected MVCViewSpan spnMainCategorySpanFriendlyId;
        protected MVCViewHidden _hdnCategorizationSystemCode;
        /// <summary>
        /// Country and request status are select controls; in the parameter groups Country stays a
        /// string while RequestStatus is a nullable ContractNoticeStateDataContract.
        /// </summary>
        protected MVCViewSelect _selCountry;
        protected MVCViewTextBox _txtRegion;
        protected MVCViewTextBox _txtRegulation;
        protected MVCViewTextBox _txtRequestType;
        protected MVCViewSelect _selRequestStatus;
        protected MVCViewTextBox _txtProcedureType;
        /// <summary>
        /// Three date ranges (publish date, tenders deadline, open date) each use a From and a To
        /// box; the matching parameter fields are separate DateTime? values, so either bound of a
        /// range can be absent on its own.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublishDateFrom;
        protected MVCViewDateTimeBox _dtmbPublishDateTo;
        protected MVCViewDateTimeBox _dtmbTendersDeadlineFrom;
        protected MVCViewDateTimeBox _dtmbTendersDeadlineTo;
        protected MVCViewDateTimeBox _dtmbOpenDateFrom;
        protected MVCViewDateTimeBox _dtmbOpenDateTo;
        /// <summary>
        /// Two buttons sit next to the search fields, one named Go and one named Search, alongside
        /// the links that collapse the fields and open the advanced search.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
        /// <summary>
        /// A div and tag element hold VAT numbers, with a link to add more; the parameter fields
        /// for adding and deleting VAT numbers are near the end of the field list.
        /// </summary>
        protected MVCViewDiv _divVatsTagDiv;
        protected MVCViewTag _tagVatsTag;
        protected MVCViewLink _lnkAddVATNumbers;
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
        /// <summary>
        /// Unlike the other spans in the layout, the search result text uses the ellipsis span
        /// class.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The screen holds two result grids, a fixed MVCViewGrid and an MVCViewDynamicGrid, and
        /// each has its own link for changing the paging style.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// The bottom row holds three link box widgets (options, folders and tools) separated by
        /// two separator cells; the folders box has an extra link beside it for all perspectives.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

    
        /// <summary>
        /// Kept apart from _currentPerspective, so the perspective supplied with a request and the
        /// one currently in effect can hold different values.
        /// </summary>
        private AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFramePerspectiveEnum? _givenPerspective;
        /// <summary>
        /// Index parameter group: 31 fields, starting with five identity values (ExternalId,
        /// LogicalId, CompanyCode, LanguageCode, AuthorityVat), then paging, ordering and flag
        /// values, then the search filters down to OpenDateTo. Value-type members are nullable, so
        /// a missing value is a different state from zero or false.
        /// </summary>
        private string _indexExternalId;
        private string _indexLogicalId;
        private string _indexCompanyCode;
        private string _indexLanguageCode;
        private string _indexAuthorityVat;
        private string _indexAllWords2Search;
        /// <summary>
        /// The page number is an int?, while the start and end indexes are long?, so index values
        /// can exceed the int range that the page number is limited to.
        /// </summary>
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        /// <summary>
        /// Paging style is held as a plain int? rather than an enum, so any integer value can be
        /// stored here.
        /// </summary>
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        /// <summary>
        /// Nullable, so having no sort order is distinguishable from every value of
        /// ContractNoticePublicSearchOrderParamDataContract.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexAuthorityName;
        private string _indexReference;
        private string _indexDescription;
        private string _indexMainCategory;
        private string _indexMainCategoryText;
        private string _indexCategorizationSystemCode;
        private string _indexCountry;
        private string _indexRegion;
        private string _indexRegulation;
        private string _indexRequestType;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? _indexRequestStatus;
        private string _indexProcedureType;
        private System.DateTime? _indexPublishDateFrom;
        private System.DateTime? _indexPublishDateTo;
        private System.DateTime? _indexTendersDeadlineFrom;
        private System.DateTime? _indexTendersDeadlineTo;
        private System.DateTime? _indexOpenDateFrom;
        private System.DateTime? _indexOpenDateTo;
        /// <summary>
        /// The change-paging-style group repeats the index group's 31 fields with the same names
        /// and types under its own prefix; the result-list go-to-page and advanced-search groups
        /// have the same shape, so a new filter added to one group has a matching field to add in
        /// each of the others.
        /// </summary>
        private string _changePagingStyleExternalId;
        private string _changePagingStyleLogicalId;
        private string _changePagingStyleCompanyCode;
        private string _changePagingStyleLanguageCode;
        private string _changePagingStyleAuthorityVat;
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleAuthorityName;
        private string _changePagingStyleReference;
        private string _changePagingStyleDescription;
        private string _changePagingStyleMainCategory;
        private string _changePagingStyleMainCategoryText;
        private string _changePagingStyleCategorizationSystemCode;
        private string _changePagingStyleCountry;
        private string _changePagingStyleRegion;
        private string _changePagingStyleRegulation;
        private string _changePagingStyleRequestType;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? _changePagingStyleRequestStatus;
        private string _changePagingStyleProcedureType;
        private System.DateTime? _changePagingStylePublishDateFrom;
        private System.DateTime? _changePagingStylePublishDateTo;
        private System.DateTime? _changePagingStyleTendersDeadlineFrom;
        private System.DateTime? _changePagingStyleTendersDeadlineTo;
        private System.DateTime? _changePagingStyleOpenDateFrom;
        private System.DateTime? _changePagingStyleOpenDateTo;
        /// <summary>
        /// The go-to-page group again carries the full 31-field search state, including PageNumber,
        /// StartIdx and EndIdx alongside every filter value.
        /// </summary>
        private string _resultListGoToPageExternalId;
        private string _resultListGoToPageLogicalId;
        private string _resultListGoToPageCompanyCode;
        private string _resultListGoToPageLanguageCode;
        private string _resultListGoToPageAuthorityVat;
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageAuthorityName;
        private string _resultListGoToPageReference;
        private string _resultListGoToPageDescription;
        private string _resultListGoToPageMainCategory;
        private string _resultListGoToPageMainCategoryText;
        private string _resultListGoToPageCategorizationSystemCode;
        private string _resultListGoToPageCountry;
        private string _resultListGoToPageRegion;
        private string _resultListGoToPageRegulation;
        private string _resultListGoToPageRequestType;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? _resultListGoToPageRequestStatus;
        private string _resultListGoToPageProcedureType;
        private System.DateTime? _resultListGoToPagePublishDateFrom;
        private System.DateTime? _resultListGoToPagePublishDateTo;
        private System.DateTime? _resultListGoToPageTendersDeadlineFrom;
        private System.DateTime? _resultListGoToPageTendersDeadlineTo;
        private System.DateTime? _resultListGoToPageOpenDateFrom;
        private System.DateTime? _resultListGoToPageOpenDateTo;
        /// <summary>
        /// The reset-search group has only the five identity fields, with no paging, ordering or
        /// filter values.
        /// </summary>
        private string _resetSearchAjaxExternalId;
        private string _resetSearchAjaxLogicalId;
        private string _resetSearchAjaxCompanyCode;
        private string _resetSearchAjaxLanguageCode;
        private string _resetSearchAjaxAuthorityVat;
        /// <summary>
        /// The save-search group is the only one that starts with a PopupModelKey string; after it
        /// come the same 31 fields as the index group, 32 fields in all.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxExternalId;
        private string _saveSearchAjaxLogicalId;
        private string _saveSearchAjaxCompanyCode;
        private string _saveSearchAjaxLanguageCode;
        private string _saveSearchAjaxAuthorityVat;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxAuthorityName;
        private string _saveSearchAjaxReference;
        private string _saveSearchAjaxDescription;
        private string _saveSearchAjaxMainCategory;
        private string _saveSearchAjaxMainCategoryText;
        private string _saveSearchAjaxCategorizationSystemCode;
        private string _saveSearchAjaxCountry;
        private string _saveSearchAjaxRegion;
        private string _saveSearchAjaxRegulation;
        private string _saveSearchAjaxRequestType;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? _saveSearchAjaxRequestStatus;
        private string _saveSearchAjaxProcedureType;
        private System.DateTime? _saveSearchAjaxPublishDateFrom;
        private System.DateTime? _saveSearchAjaxPublishDateTo;
        private System.DateTime? _saveSearchAjaxTendersDeadlineFrom;
        private System.DateTime? _saveSearchAjaxTendersDeadlineTo;
        private System.DateTime? _saveSearchAjaxOpenDateFrom;
        private System.DateTime? _saveSearchAjaxOpenDateTo;
        /// <summary>
        /// The quick-search group is smaller: the five identity fields, AllWords2Search and
        /// DisplayAdvancedParams, with no paging, ordering or detailed filter fields.
        /// </summary>
        private string _quickSearchAjaxExternalId;
        private string _quickSearchAjaxLogicalId;
        private string _quickSearchAjaxCompanyCode;
        private string _quickSearchAjaxLanguageCode;
        private string _quickSearchAjaxAuthorityVat;
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The advanced-search group carries the full 31-field shape, including paging and
        /// ordering, beside all of the detailed filters.
        /// </summary>
        private string _advancedSearchAjaxExternalId;
        private string _advancedSearchAjaxLogicalId;
        private string _advancedSearchAjaxCompanyCode;
        private string _advancedSearchAjaxLanguageCode;
        private string _advancedSearchAjaxAuthorityVat;
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxAuthorityName;
        private string _advancedSearchAjaxReference;
        private string _advancedSearchAjaxDescription;
        private string _advancedSearchAjaxMainCategory;
        private string _advancedSearchAjaxMainCategoryText;
        private string _advancedSearchAjaxCategorizationSystemCode;
        private string _advancedSearchAjaxCountry;
        private string _advancedSearchAjaxRegion;
        private string _advancedSearchAjaxRegulation;
        private string _advancedSearchAjaxRequestType;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? _advancedSearchAjaxRequestStatus;
        private string _advancedSearchAjaxProcedureType;
        private System.DateTime? _advancedSearchAjaxPublishDateFrom;
        private System.DateTime? _advancedSearchAjaxPublishDateTo;
        private System.DateTime? _advancedSearchAjaxTendersDeadlineFrom;
        private System.DateTime? _advancedSearchAjaxTendersDeadlineTo;
        private System.DateTime? _advancedSearchAjaxOpenDateFrom;
        private System.DateTime? _advancedSearchAjaxOpenDateTo;
        /// <summary>
        /// The folder group pairs the five identity fields with FolderName and FolderCode; the
        /// delete-folder group that follows has the same seven fields under its own prefix.
        /// </summary>
        private string _folderExternalId;
        private string _folderLogicalId;
        private string _folderCompanyCode;
        private string _folderLanguageCode;
        private string _folderAuthorityVat;
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderExternalId;
        private string _deleteFolderLogicalId;
        private string _deleteFolderCompanyCode;
        private string _deleteFolderLanguageCode;
        private string _deleteFolderAuthorityVat;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        /// <summary>
        /// The add-VAT-numbers group holds only a popup model key, like the save-search group's
        /// first field, and the delete group holds only the selected VAT number, both as strings.
        /// </summary>
        private string _addVATNumbersPopUpModelKey;
        private string _deleteVATNumberSelected;

        /// <summary>
        /// A list reference that starts as null, since the declaration has no initializer.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Base hook that returns null, meaning no PerpectiveFoldersEnum item is selected; because
        /// it is virtual, a derived controller can override it to return one.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Fixed literal, not built from a constant, so changing it does not change the "Community"
        /// prefix written inside ScreenCode.
        /// </summary>
        public override String ReleaseName
        {
            get { return "Community"; }
        }
    
        public override String AreaName
        {
            get { return AREA_NAME; }
        }
    
        public override String ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
    
        public override String ViewName
        {
            get { return VIEW_NAME; }
        }
    
        /// <summary>
        /// A single dotted literal that spells out release, area and controller ("Community",
        /// "Tendering", "ContractNoticeManagementIFrame"); it is not composed from ReleaseName,
        /// AREA_NAME or CONTROLLER_NAME, so it stays the same when those change.
        /// </summary>
        public override String ScreenCode
        { 
            get { return "Community.Tendering.ContractNoticeManagementIFrame"; }
        }

    }
}

/*
 * Declares the state for a company feedback management screen: fixed area, controller and view
 * names, a tree of view elements, and per-action copies of the search parameters. The constants
 * feed the overridden identity properties, so the base class receives this screen's names through
 * those properties rather than through the fields. Element field names spell out each element's
 * position in the layout by concatenating the names of its ancestors: main table, row, cell, inner
 * form table, row, cell, element. The private fields after the identity properties form groups
 * that share a prefix such as index, changePagingStyle, resultListGoToPage, saveSearchAjax,
 * quickSearchAjax, advancedSearchAjax, folder and deleteFolder, and most groups hold the same
 * filter, paging and ordering values.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// Returned by AreaName and also the middle segment of the ScreenCode literal, so changing
        /// it without changing ScreenCode leaves the two out of step.
        /// </summary>
        private const string AREA_NAME = "Directory";
        /// <summary>
        /// Returned by ControllerName; it holds the same text as VIEW_NAME, but the two are
        /// separate constants, so the controller name and the view name can be changed
        /// independently.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyFeedbackManagement";
        /// <summary>
        /// Returned by ViewName.
        /// </summary>
        private const string VIEW_NAME = "CompanyFeedbackManagement";
        /// <summary>
        /// Perspective currently applied to the screen, of the model's perspective enum type; being
        /// nullable, it can also hold no perspective at all, which is distinct from any enum
        /// member.
        /// </summary>
        private AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Root form element; every other element field below is named as a descendant path
        /// starting from the main table inside this layout.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Outer layout table with three rows, top, middle and bottom, each holding a single cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// Toolbar in the top row, generic over the nested PerpectiveFoldersEnum; the close-popup
        /// button and back link that follow carry its full path as their name prefix.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CompanyFeedbackManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Middle row; its cell contains the inner form table that holds the search widget, titles,
        /// friendly search text and result grids in that row order.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget in the first row of the inner form; the text boxes, lookups, selects, date
        /// boxes, buttons and links declared after it are short-named because their names do not
        /// carry the layout path.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two all-words text boxes, one for the quick search and one ending in Advanced for the
        /// advanced search, while the action state groups keep a single AllWords2Search string
        /// each.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Company author lookup built from four parts: a hidden value, a visible text box, a
        /// button and a span; the span field has no leading underscore and must be referenced by
        /// that exact name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpCompanyAuthorCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCompanyAuthorCodeHidden;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyAuthorCodeText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCompanyAuthorCodeButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCompanyAuthorCodeLookupSpan;
        /// <summary>
        /// Selected company lookup with the same four-part structure as the company author lookup
        /// above it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpSelectedCompany;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSelectedCompanyHidden;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSelectedCompanyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSelectedCompanyButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSelectedCompanyLookupSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtActNumber;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProcedureRequest;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProcurementContract;
        /// <summary>
        /// State and type selects; the action groups store their values as nullable
        /// CompanyFeedbackStateDataContract and CompanyFeedbackTypeDataContract, so an unselected
        /// filter can be represented as null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selType;
        /// <summary>
        /// Issue date range as a from and to box pair; the valid-until range below uses the same
        /// pairing, giving four date boxes matched by four nullable DateTime values in each full
        /// action group.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbIssueDateFrom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbIssueDateTo;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbValidUntilDateFrom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbValidUntilDateTo;
        /// <summary>
        /// Go and search buttons followed by the collapse-fields and advanced-search links, all
        /// declared flat rather than under the widget's path.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        /// <summary>
        /// First separator row of the inner form; a second one further down precedes the end of the
        /// middle section.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        /// <summary>
        /// Title row holding five spans: advanced search title, quick search title, filtering-over
        /// text, grid title and grid title end.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        /// <summary>
        /// Row for the friendly search summary, a nested one-row table whose first cell holds an
        /// ellipsis span for the result text and whose second cell holds the reset and save search
        /// links.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        /// <summary>
        /// Grid row holding two result grids, each paired with its own change-paging-style link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Fixed result list grid, whose element type is MVCViewGrid from the MvcLib elements
        /// namespace.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>
        /// Dynamic grid for custom query results; its type comes from the MvcBase namespace, unlike
        /// the MvcLib element types used everywhere else in this class.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// Bottom row whose cell holds a one-row table of link boxes: options, a separator cell,
        /// folders, a second separator cell and tools.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        /// <summary>
        /// Folders link box; the five perspective links declared after it are last modified, all,
        /// published, canceled and expired.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkPublishedPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCanceledPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkExpiredPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        /// <summary>
        /// Returns default for the nullable enum, which is null, so unless a subclass overrides it
        /// no toolbar folder counts as selected.
        /// </summary>
        protected virtual System.Nullable<CompanyFeedbackManagementControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem() { return default(System.Nullable<CompanyFeedbackManagementControllerGenerated.PerpectiveFoldersEnum>); }
        /// <summary>
        /// Release name literal; it matches the first segment of ScreenCode.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// Built as release name, area name and controller name joined by dots: Community,
        /// Directory and CompanyFeedbackManagement give
        /// Community.Directory.CompanyFeedbackManagement; it is a literal, so it is not recomputed
        /// when the constants change.
        /// </summary>
        public override string ScreenCode { get { return "Community.Directory.CompanyFeedbackManagement"; } }
        /// <summary>
        /// Always false for this screen, a fixed override rather than a value read from
        /// configuration.
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }
        /// <summary>
        /// Perspective supplied to the screen, kept apart from _currentPerspective and of the same
        /// nullable enum type, so the requested perspective and the applied one can differ.
        /// </summary>
        private AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// Index action state, 21 fields: all-words text, page number, start and end index, paging
        /// style, advanced-parameters flag, order, search-executed flag, two lookup pairs, three
        /// text filters, state, type and two date ranges.
        /// </summary>
        private string _indexAllWords2Search;
        /// <summary>
        /// Page number and paging style are nullable int, while start and end index are nullable
        /// long, so each can be absent rather than defaulting to zero.
        /// </summary>
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        /// <summary>
        /// Each lookup is stored as two strings, one holding the value and one ending in Text, for
        /// both company author code and selected company.
        /// </summary>
        private string _indexCompanyAuthorCode;
        private string _indexCompanyAuthorCodeText;
        private string _indexSelectedCompany;
        private string _indexSelectedCompanyText;
        private string _indexActNumber;
        private string _indexProcedureRequest;
        private string _indexProcurementContract;
        /// <summary>
        /// Nullable enums, so a state or type filter that was not chosen is held as null.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract? _indexState;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract? _indexType;
        /// <summary>
        /// Both date ranges are open at either end, since each bound is a separate nullable
        /// DateTime.
        /// </summary>
        private System.DateTime? _indexIssueDateFrom;
        private System.DateTime? _indexIssueDateTo;
        private System.DateTime? _indexValidUntilDateFrom;
        private System.DateTime? _indexValidUntilDateTo;
        /// <summary>
        /// Change paging style action state: the same 21 fields with the same types and order as
        /// the index group.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleCompanyAuthorCode;
        private string _changePagingStyleCompanyAuthorCodeText;
        private string _changePagingStyleSelectedCompany;
        private string _changePagingStyleSelectedCompanyText;
        private string _changePagingStyleActNumber;
        private string _changePagingStyleProcedureRequest;
        private string _changePagingStyleProcurementContract;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract? _changePagingStyleState;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract? _changePagingStyleType;
        private System.DateTime? _changePagingStyleIssueDateFrom;
        private System.DateTime? _changePagingStyleIssueDateTo;
        private System.DateTime? _changePagingStyleValidUntilDateFrom;
        private System.DateTime? _changePagingStyleValidUntilDateTo;
        /// <summary>
        /// Go-to-page action for the result list, again the 21-field set, including its own copies
        /// of page number, start index and end index.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageCompanyAuthorCode;
        private string _resultListGoToPageCompanyAuthorCodeText;
        private string _resultListGoToPageSelectedCompany;
        private string _resultListGoToPageSelectedCompanyText;
        private string _resultListGoToPageActNumber;
        private string _resultListGoToPageProcedureRequest;
        private string _resultListGoToPageProcurementContract;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract? _resultListGoToPageState;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract? _resultListGoToPageType;
        private System.DateTime? _resultListGoToPageIssueDateFrom;
        private System.DateTime? _resultListGoToPageIssueDateTo;
        private System.DateTime? _resultListGoToPageValidUntilDateFrom;
        private System.DateTime? _resultListGoToPageValidUntilDateTo;
        /// <summary>
        /// Save search action state: one extra popup model key string ahead of the usual 21 fields,
        /// giving 22 in this group.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxCompanyAuthorCode;
        private string _saveSearchAjaxCompanyAuthorCodeText;
        private string _saveSearchAjaxSelectedCompany;
        private string _saveSearchAjaxSelectedCompanyText;
        private string _saveSearchAjaxActNumber;
        private string _saveSearchAjaxProcedureRequest;
        private string _saveSearchAjaxProcurementContract;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract? _saveSearchAjaxState;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract? _saveSearchAjaxType;
        private System.DateTime? _saveSearchAjaxIssueDateFrom;
        private System.DateTime? _saveSearchAjaxIssueDateTo;
        private System.DateTime? _saveSearchAjaxValidUntilDateFrom;
        private System.DateTime? _saveSearchAjaxValidUntilDateTo;
        /// <summary>
        /// Quick search action state holds only the all-words text and the advanced-parameters
        /// flag, none of the paging, ordering or filter fields.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Advanced search action state carries the full 21-field set, with the same names and
        /// types as the index group.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxCompanyAuthorCode;
        private string _advancedSearchAjaxCompanyAuthorCodeText;
        private string _advancedSearchAjaxSelectedCompany;
        private string _advancedSearchAjaxSelectedCompanyText;
        private string _advancedSearchAjaxActNumber;
        private string _advancedSearchAjaxProcedureRequest;
        private string _advancedSearchAjaxProcurementContract;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract? _advancedSearchAjaxState;
        private AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract? _advancedSearchAjaxType;
        private System.DateTime? _advancedSearchAjaxIssueDateFrom;
        private System.DateTime? _advancedSearchAjaxIssueDateTo;
        /// <summary>
        /// Valid-until range bounds for the advanced search group; like every group here, the
        /// bounds are stored independently and no ordering between from and to is enforced in these
        /// declarations.
        /// </summary>
        private System.DateTime? _advancedSearchAjaxValidUntilDateFrom;
        private System.DateTime? _advancedSearchAjaxValidUntilDateTo;
        /// <summary>
        /// Folder action state as a name and a code string.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        /// <summary>
        /// Delete folder action state with the same name and code pair as the folder action.
        /// </summary>
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        /// <summary>
        /// List of screen code strings; it has no leading underscore, unlike most of the private
        /// fields in this class.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
    }
}
#pragma warning restore 1591

// Stand-in for the product's own code: the piece of the generated public operations rides management controller that holds what the first
// commit's pieces name but do not hold: its view name, the buttons of its perspective folders' tool bar (none selected
// by default), the fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give
// them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class PublicOperationsRidesManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is the enum's only member and has the value 0, so
            /// default(PerpectiveFoldersEnum) is Back. A nullable is therefore needed to express
            /// "no button selected".
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Virtual hook for the tool bar's selected button. A subclass can override it to return
        /// Back.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Null leaves every button in the perspective folders' tool bar unselected.
            return null;
        }

        /// <summary>
        /// The only name member defined here; the rest come from elsewhere in the partial class.
        /// </summary>
        public override string ViewName { get { return "PublicOperationsRidesManagement"; } }

        // The elements of the page that its pieces build and read, and the arguments of its actions, kept for the model's
        // initialization after the action is called.
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// Fields are in alphabetical order, so element fields sit between argument fields. The
        /// prefixes advancedSearchAjax, changePagingStyle, index, resultListGoToPage and
        /// saveSearchAjax each carry the same eighteen arguments, so a new search argument needs a
        /// field under each of them.
        /// </summary>
        protected string _advancedSearchAjaxCategoryCode;
        /// <summary>
        /// A nullable int, so an absent paging style stays distinguishable from 0.
        /// </summary>
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected string _advancedSearchAjaxDescription;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Start and end indexes are long? while the page number is int?. A change to one of these
        /// types must be repeated in all five argument sets that carry it.
        /// </summary>
        protected long? _advancedSearchAjaxEndIdx;
        protected string _advancedSearchAjaxName;
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so this data contract type must be a struct
        /// or an enum. It comes from the Community services namespace, not the imported Tendering
        /// contracts.
        /// </summary>
        protected AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected string _advancedSearchAjaxPOCompanyCode;
        /// <summary>
        /// Each company code is stored beside a separate string with the Text suffix, so the two
        /// values can differ.
        /// </summary>
        protected string _advancedSearchAjaxPOCompanyCodeText;
        protected int? _advancedSearchAjaxPageNumber;
        protected string _advancedSearchAjaxPublicOperationName;
        /// <summary>
        /// From and to dates are independent nullables, so either bound of the publish date range
        /// may be missing on its own.
        /// </summary>
        protected DateTime? _advancedSearchAjaxPublishDateFrom;
        protected DateTime? _advancedSearchAjaxPublishDateTo;
        protected string _advancedSearchAjaxRideCompanyCode;
        protected string _advancedSearchAjaxRideCompanyCodeText;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnPOCompanyCodeButton;
        protected MVCViewButton _btnSearchButton;
        protected string _changePagingStyleAllWords2Search;
        protected string _changePagingStyleCategoryCode;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected string _changePagingStyleDescription;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected long? _changePagingStyleEndIdx;
        protected string _changePagingStyleName;
        protected AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected string _changePagingStylePOCompanyCode;
        protected string _changePagingStylePOCompanyCodeText;
        protected int? _changePagingStylePageNumber;
        protected string _changePagingStylePublicOperationName;
        protected DateTime? _changePagingStylePublishDateFrom;
        protected DateTime? _changePagingStylePublishDateTo;
        protected string _changePagingStyleRideCompanyCode;
        protected string _changePagingStyleRideCompanyCodeText;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        /// <summary>
        /// The current and the given perspective are kept in separate fields, and either may be
        /// null.
        /// </summary>
        protected PublicOperationsRidesManagementPerspectiveEnum? _currentPerspective;
        protected PublicOperationsRidesManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// Two change-paging-style links exist: this one on the custom query result grid, and
        /// another whose name places it under the main table's result list grid.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected string _indexAllWords2Search;
        protected string _indexCategoryCode;
        protected int? _indexCurrentPagingStyle;
        protected string _indexDescription;
        protected bool? _indexDisplayAdvancedParams;
        protected long? _indexEndIdx;
        protected string _indexName;
        protected AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract? _indexOrderParam;
        protected string _indexPOCompanyCode;
        protected string _indexPOCompanyCodeText;
        protected int? _indexPageNumber;
        protected string _indexPublicOperationName;
        protected DateTime? _indexPublishDateFrom;
        protected DateTime? _indexPublishDateTo;
        protected string _indexRideCompanyCode;
        protected string _indexRideCompanyCodeText;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        /// <summary>
        /// Holds the PO company lookup element. The ride company and category lookups have only
        /// their friendly id spans declared here.
        /// </summary>
        protected MVCViewLookup _lkpPOCompanyCode;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllPublicOperationRidesPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// Spelled with its full namespace, but it is the same MVCViewLink type as the other links
        /// because that namespace is already imported.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPublicOperationRidesPerspectiveBoxLink;
        /// <summary>
        /// The quick search action carries only two arguments: the search words and the
        /// advanced-parameters flag.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _resultListGoToPageAllWords2Search;
        protected string _resultListGoToPageCategoryCode;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected string _resultListGoToPageDescription;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected long? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected string _resultListGoToPagePOCompanyCode;
        protected string _resultListGoToPagePOCompanyCodeText;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPagePublicOperationName;
        protected DateTime? _resultListGoToPagePublishDateFrom;
        protected DateTime? _resultListGoToPagePublishDateTo;
        protected string _resultListGoToPageRideCompanyCode;
        protected string _resultListGoToPageRideCompanyCodeText;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected string _saveSearchAjaxAllWords2Search;
        protected string _saveSearchAjaxCategoryCode;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected string _saveSearchAjaxDescription;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected string _saveSearchAjaxPOCompanyCode;
        protected string _saveSearchAjaxPOCompanyCodeText;
        protected int? _saveSearchAjaxPageNumber;
        protected string _saveSearchAjaxPublicOperationName;
        protected DateTime? _saveSearchAjaxPublishDateFrom;
        protected DateTime? _saveSearchAjaxPublishDateTo;
        protected string _saveSearchAjaxRideCompanyCode;
        protected string _saveSearchAjaxRideCompanyCodeText;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        /// <summary>
        /// Names follow the main table's path (row top, middle or bottom, then cell, inner form
        /// table, row and cell), so each field's position in the layout can be read from its name.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// Link box widgets fill the options and tools cells of the bottom row's boxes row, between
        /// the two separator cells.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// Span in the friendly-search row, next to the reset-search link.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget in the middle row's widget row.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Close-popup button and back link of the perspective folders' tool bar in the top row.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Text box for the search words; each action's argument set stores its own AllWords2Search
        /// string.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        // The friendly id spans of its three lookups, which its clean-up piece names without the fields' underscore.
        protected MVCViewSpan spnPOCompanyLookupSpanFriendlyId;
        /// <summary>
        /// These spans are declared without the leading underscore that the other fields use, so
        /// code must refer to them by exactly these names.
        /// </summary>
        protected MVCViewSpan spnRideCompanyLookupSpanFriendlyId;
        protected MVCViewSpan spnCategoryFieldNameSpanFriendlyId;
    }
}

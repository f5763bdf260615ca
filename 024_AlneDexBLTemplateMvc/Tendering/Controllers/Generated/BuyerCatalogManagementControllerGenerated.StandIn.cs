// Stand-in for the product's own code: the piece of the generated buyer catalogue management controller that holds what the first
// commit's pieces name but do not hold: its view and release names, its perspective folders' tool bar buttons (none selected by
// default), the list of its breadcrumb's screen codes, the fields of its elements and of its actions' arguments (their types as the
// pieces' initializers and actions give them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class BuyerCatalogManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// CreateTopButton is this enum's only member, and its value 0 equals the enum's
            /// default. The nullable return type below is what keeps "none selected" (null) apart
            /// from "CreateTopButton selected" (0).
            /// </summary>
            CreateTopButton = 0
        }

        /// <summary>
        /// Always returns null here, so the perspective folders' tool bar shows no selected button
        /// unless a derived controller overrides this virtual method.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Private and never initialized here, so the list is null until code of this class assigns
        /// it, and any reader must allow for null.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Returns the same fixed release name, "BusinessLine", as the bulk action controller.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The view name is the base name that the bulk action controller's view name extends with
        /// its suffix.
        /// </summary>
        public override string ViewName { get { return "BuyerCatalogManagement"; } }

        // The elements of the page that its pieces build and read.
        protected MVCViewSpan spnMainCategoryCPVSpanFriendlyId;
        /// <summary>
        /// Like the CPV span above it, these friendly-id spans have no leading underscore, so code
        /// that names them must use this exact spelling.
        /// </summary>
        protected MVCViewSpan spnMainCategoryCALVALIOSpanFriendlyId;
        protected MVCViewSpan spnSupplierNameLookupSpanFriendlyId;
        protected MVCViewSpan spnContractingAuthNameLookupSpanFriendlyId;
        /// <summary>
        /// Each underscored element field's name spells out the chain of tables, rows and cells
        /// that hold it, and the declared types follow that chain.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnMainCategoryCPVButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// By its name, this change-paging-style link belongs to _grdCustomQueryResultGrid, a
        /// dynamic grid that is declared further down among the action arguments. It is separate
        /// from the result list grid and that grid's own link.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewHidden _hdnMainCategoryCPVHidden;
        protected MVCViewLookup _lkpMainCategoryCPV;
        /// <summary>
        /// Here activate, create and deactivate are box links, whereas the bulk action controller
        /// has activate and deactivate buttons on its tool bars.
        /// </summary>
        protected MVCViewLink _lnkActivateBoxLink;
        /// <summary>
        /// The four perspective links cover active, all, inactive and last-modified catalogues. The
        /// current and given perspective fields below are typed on
        /// BuyerCatalogManagementPerspectiveEnum.
        /// </summary>
        protected MVCViewLink _lnkActiveBuyerCatalogsPerspectiveBoxLink;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllBuyerCatalogsPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkInactiveBuyerCatalogsPerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedBuyerCatalogsPerspectiveBoxLink;
        /// <summary>
        /// This page has a select element for the catalogue type besides the one for the state,
        /// while the bulk action controller declares only the state select.
        /// </summary>
        protected MVCViewSelect _selCatalogType;
        protected MVCViewSelect _selState;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// The options and tools link box widgets each sit in a cell of their own in the boxes row,
        /// next to two separator cells.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result list grid, with its change-paging-style link declared just below it.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// The reset and save search links sit in the friendly-search row. The save search link
        /// goes with the _saveSearchAjax argument group.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The top tool bar is typed on this class's own nested PerpectiveFoldersEnum. It has the
        /// same name as the bulk action controller's enum, but the two nested types are distinct
        /// and cannot be used in place of each other.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        /// <summary>
        /// The create button's name matches CreateTopButton, the only member of the tool bar's
        /// enum.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtCatalogReference;
        protected MVCViewTextBox _txtCatalogTitle;
        protected MVCViewTextBox _txtMainCategoryCPVText;

        // The arguments of the actions, kept for the model's initialization after the action is called.
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The advanced search group holds 22 arguments, and the change paging style, index,
        /// go-to-page and save search groups hold the same names, with save search adding a popup
        /// model key. These fields are protected, unlike the bulk action controller's private ones,
        /// so derived controllers can read and set them directly.
        /// </summary>
        protected string _advancedSearchAjaxCatalogReference;
        protected string _advancedSearchAjaxCatalogTitle;
        /// <summary>
        /// The fully qualified type names here name the same types that other groups reach through
        /// the file's using directives.
        /// </summary>
        protected AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogTypeDataContract? _advancedSearchAjaxCatalogType;
        protected string _advancedSearchAjaxContractingAuthName;
        protected string _advancedSearchAjaxContractingAuthNameText;
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        protected long? _advancedSearchAjaxEndIdx;
        protected string _advancedSearchAjaxMainCategoryCALVALIO;
        protected string _advancedSearchAjaxMainCategoryCALVALIOText;
        protected string _advancedSearchAjaxMainCategoryCPV;
        protected string _advancedSearchAjaxMainCategoryCPVText;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;
        protected string _advancedSearchAjaxSupplierName;
        protected string _advancedSearchAjaxSupplierNameText;
        protected string _changePagingStyleAllWords2Search;
        protected string _changePagingStyleCatalogReference;
        protected string _changePagingStyleCatalogTitle;
        protected BuyerCatalogTypeDataContract? _changePagingStyleCatalogType;
        protected string _changePagingStyleContractingAuthName;
        protected string _changePagingStyleContractingAuthNameText;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        /// <summary>
        /// Int32?, Boolean? and Int64? are the same types as the int?, bool? and long? used in the
        /// other groups, so values move between groups without conversion.
        /// </summary>
        protected Int32? _changePagingStyleCurrentPagingStyle;
        protected Boolean? _changePagingStyleDisplayAdvancedParams;
        protected Int64? _changePagingStyleEndIdx;
        protected string _changePagingStyleMainCategoryCALVALIO;
        protected string _changePagingStyleMainCategoryCALVALIOText;
        protected string _changePagingStyleMainCategoryCPV;
        protected string _changePagingStyleMainCategoryCPVText;
        protected BuyerCatalogIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected Int32? _changePagingStylePageNumber;
        protected Boolean? _changePagingStyleSearchExecuted;
        protected Int64? _changePagingStyleStartIdx;
        protected BaseStateDataContract? _changePagingStyleState;
        protected string _changePagingStyleSupplierName;
        protected string _changePagingStyleSupplierNameText;
        /// <summary>
        /// The current and given perspectives are both nullable and stay null until assigned, so a
        /// perspective that was never set can be told apart from any enum value.
        /// </summary>
        protected BuyerCatalogManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The delete-folder and folder actions each keep a folder code and a folder name as plain
        /// strings.
        /// </summary>
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected BuyerCatalogManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// This dynamic grid is a page element, even though it is declared among the action
        /// arguments; the change-paging-style link named after it is declared with the other
        /// elements.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// The index group holds the same 22 search and paging arguments as the other full groups,
        /// in the same order.
        /// </summary>
        protected string _indexAllWords2Search;
        protected string _indexCatalogReference;
        protected string _indexCatalogTitle;
        protected BuyerCatalogTypeDataContract? _indexCatalogType;
        protected string _indexContractingAuthName;
        protected string _indexContractingAuthNameText;
        protected DateTime? _indexCreateDateFrom;
        protected DateTime? _indexCreateDateTo;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected long? _indexEndIdx;
        protected string _indexMainCategoryCALVALIO;
        protected string _indexMainCategoryCALVALIOText;
        protected string _indexMainCategoryCPV;
        protected string _indexMainCategoryCPVText;
        protected BuyerCatalogIndexedSearchOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        protected BaseStateDataContract? _indexState;
        protected string _indexSupplierName;
        protected string _indexSupplierNameText;
        /// <summary>
        /// The quick search group keeps only the all-words text and the advanced-parameters flag.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The go-to-page group repeats the 22 search and paging arguments, using the Int32?,
        /// Boolean? and Int64? spellings.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected string _resultListGoToPageCatalogReference;
        protected string _resultListGoToPageCatalogTitle;
        protected BuyerCatalogTypeDataContract? _resultListGoToPageCatalogType;
        protected string _resultListGoToPageContractingAuthName;
        protected string _resultListGoToPageContractingAuthNameText;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected Int32? _resultListGoToPageCurrentPagingStyle;
        protected Boolean? _resultListGoToPageDisplayAdvancedParams;
        protected Int64? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageMainCategoryCALVALIO;
        protected string _resultListGoToPageMainCategoryCALVALIOText;
        protected string _resultListGoToPageMainCategoryCPV;
        protected string _resultListGoToPageMainCategoryCPVText;
        protected BuyerCatalogIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected Int32? _resultListGoToPagePageNumber;
        protected Boolean? _resultListGoToPageSearchExecuted;
        protected Int64? _resultListGoToPageStartIdx;
        protected BaseStateDataContract? _resultListGoToPageState;
        protected string _resultListGoToPageSupplierName;
        protected string _resultListGoToPageSupplierNameText;
        /// <summary>
        /// The save search group repeats the 22 search and paging arguments and adds one field of
        /// its own.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected string _saveSearchAjaxCatalogReference;
        protected string _saveSearchAjaxCatalogTitle;
        protected BuyerCatalogTypeDataContract? _saveSearchAjaxCatalogType;
        protected string _saveSearchAjaxContractingAuthName;
        protected string _saveSearchAjaxContractingAuthNameText;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxMainCategoryCALVALIO;
        protected string _saveSearchAjaxMainCategoryCALVALIOText;
        protected string _saveSearchAjaxMainCategoryCPV;
        protected string _saveSearchAjaxMainCategoryCPVText;
        protected BuyerCatalogIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// PopupModelKey appears only in the save search group and in no other action's arguments.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected BaseStateDataContract? _saveSearchAjaxState;
        protected string _saveSearchAjaxSupplierName;
        protected string _saveSearchAjaxSupplierNameText;
    }
}

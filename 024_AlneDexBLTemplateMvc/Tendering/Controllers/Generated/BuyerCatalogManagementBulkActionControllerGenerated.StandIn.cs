// Stand-in for the product's own generated code: the piece of the generated buyer catalogue bulk action controller that holds what the
// first commit's pieces name but do not hold: the call its Activate and Deactivate actions hand the business-line Tendering client and
// the selected catalogues' ids to, the buttons of its bottom tool bar (none selected by default), its view and release names, the list of its breadcrumb's screen codes,
// the fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// Returns the fixed release name "BusinessLine" and overrides the base class's property.
        /// The buyer catalogue management controller in this document returns the same value, so
        /// both screens report one release.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Returns the fixed view name "BuyerCatalogManagementBulkAction". It is the management
        /// controller's view name plus a "BulkAction" suffix, so the two controllers share a
        /// release name but keep distinct view names.
        /// </summary>
        public override string ViewName { get { return "BuyerCatalogManagementBulkAction"; } }

        // The service call of a bulk action on the selected catalogues.
        protected delegate void ServiceInvoker(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);

        // The buttons of the bottom tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is this enum's only member, and its value 0 is also the default of the
            /// non-nullable enum. The nullable return type of the method below is what lets
            /// "nothing selected" (null) differ from "Back selected" (0).
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Always returns null here, so neither the top nor the bottom tool bar typed on this enum
        /// has a selected button. A derived controller would have to override this virtual method
        /// and return Back to change that.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Private and not initialized here, so the list stays null until code of this class, in
        /// any of its partial pieces, assigns it. Derived controllers cannot reach it directly, and
        /// any reader must allow for null.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        // The elements of the page that its pieces build and read.
        protected MVCViewButton _btnGoButton;
        /// <summary>
        /// Each element field's name spells out the chain of elements that hold it, and the types
        /// follow that chain: _tblMainTable is a table, _tblMainTableTrRowBottom a row and
        /// _tblMainTableTrRowBottomTdCell1 a cell. A field's name alone therefore tells where it
        /// sits in the page's tree.
        /// </summary>
        protected MVCViewButton _btnMainCategoryCPVButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The contracting authority name and the CALVALIO main category each have a hidden field
        /// here and a matching text box among the _txt fields further down.
        /// </summary>
        protected MVCViewHidden _hdnContractingAuthNameHidden;
        protected MVCViewHidden _hdnMainCategoryCALVALIOHidden;
        protected MVCViewHidden _hdnMainCategoryCPVHidden;
        /// <summary>
        /// The CPV main category is the only one with a lookup element and a button of its own. The
        /// CALVALIO category and the contracting authority name have only hidden fields and text
        /// boxes.
        /// </summary>
        protected MVCViewLookup _lkpMainCategoryCPV;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewSelect _selState;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom tool bar is typed on the same PerpectiveFoldersEnum as the top tool bar. Each
        /// bar has its own close, activate and deactivate buttons and its own back link, so those
        /// four controls are declared twice, once per bar.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The results grid. The change-paging-style link is declared twice: once with the grid in
        /// its name's path, and once directly under the grid's cell.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The only ellipsis span on the page. It sits in the same friendly-search table row as the
        /// reset and save search links declared just above.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The search widget has a table row and cell of its own inside the form table.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// The plain and the advanced all-words text boxes both correspond to the AllWords2Search
        /// argument that each action group below keeps.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtCatalogReference;
        protected MVCViewTextBox _txtCatalogTitle;
        protected MVCViewTextBox _txtContractingAuthNameText;
        protected MVCViewTextBox _txtMainCategoryCALVALIOText;
        protected MVCViewTextBox _txtMainCategoryCPVText;
        /// <summary>
        /// Unlike every other field here, these four spans have no leading underscore, so code that
        /// names them must use this exact spelling.
        /// </summary>
        protected MVCViewSpan spnContractingAuthNameLookupSpanFriendlyId;
        protected MVCViewSpan spnMainCategoryCALVALIOSpanFriendlyId;
        protected MVCViewSpan spnMainCategoryCPVSpanFriendlyId;
        protected MVCViewSpan spnSupplierNameLookupSpanFriendlyId;

        // The arguments of its actions, kept from the request until the model is bound.
        private string _activateAllWords2Search;
        /// <summary>
        /// The activate group holds 22 arguments. The change paging style, deactivate and
        /// go-to-page groups hold the same 22 names with the same types, and the save search group
        /// holds them plus a popup model key. All of these fields are private, so only this class's
        /// own code can read them, and each starts as null until assigned.
        /// </summary>
        private string _activateCatalogReference;
        private string _activateCatalogTitle;
        /// <summary>
        /// The catalogue type, order parameter and state are nullable value types, so each can be
        /// null as well as any value of its type.
        /// </summary>
        private BuyerCatalogTypeDataContract? _activateCatalogType;
        private string _activateContractingAuthName;
        private string _activateContractingAuthNameText;
        /// <summary>
        /// The creation date range is kept as two separate nullable bounds, and either bound can be
        /// null on its own.
        /// </summary>
        private DateTime? _activateCreateDateFrom;
        private DateTime? _activateCreateDateTo;
        /// <summary>
        /// The paging state is split across types: the paging style and page number are int?, while
        /// the start and end indexes are long?.
        /// </summary>
        private int? _activateCurrentPagingStyle;
        private bool? _activateDisplayAdvancedParams;
        private long? _activateEndIdx;
        private string _activateMainCategoryCALVALIO;
        private string _activateMainCategoryCALVALIOText;
        private string _activateMainCategoryCPV;
        private string _activateMainCategoryCPVText;
        private BuyerCatalogIndexedSearchOrderParamDataContract? _activateOrderParam;
        private int? _activatePageNumber;
        /// <summary>
        /// SearchExecuted is a nullable flag, so it has three states: true, false and null.
        /// </summary>
        private bool? _activateSearchExecuted;
        private long? _activateStartIdx;
        private BaseStateDataContract? _activateState;
        private string _activateSupplierName;
        private string _activateSupplierNameText;
        /// <summary>
        /// The change paging style group repeats the activate group's 22 fields in the same order
        /// and with the same types.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private string _changePagingStyleCatalogReference;
        private string _changePagingStyleCatalogTitle;
        private BuyerCatalogTypeDataContract? _changePagingStyleCatalogType;
        private string _changePagingStyleContractingAuthName;
        private string _changePagingStyleContractingAuthNameText;
        private DateTime? _changePagingStyleCreateDateFrom;
        private DateTime? _changePagingStyleCreateDateTo;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private long? _changePagingStyleEndIdx;
        private string _changePagingStyleMainCategoryCALVALIO;
        private string _changePagingStyleMainCategoryCALVALIOText;
        private string _changePagingStyleMainCategoryCPV;
        private string _changePagingStyleMainCategoryCPVText;
        private BuyerCatalogIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private int? _changePagingStylePageNumber;
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleStartIdx;
        private BaseStateDataContract? _changePagingStyleState;
        private string _changePagingStyleSupplierName;
        private string _changePagingStyleSupplierNameText;
        /// <summary>
        /// The deactivate group mirrors the activate group field for field, so any change to one
        /// group's fields should be made to the other.
        /// </summary>
        private string _deactivateAllWords2Search;
        private string _deactivateCatalogReference;
        private string _deactivateCatalogTitle;
        private BuyerCatalogTypeDataContract? _deactivateCatalogType;
        private string _deactivateContractingAuthName;
        private string _deactivateContractingAuthNameText;
        private DateTime? _deactivateCreateDateFrom;
        private DateTime? _deactivateCreateDateTo;
        private int? _deactivateCurrentPagingStyle;
        private bool? _deactivateDisplayAdvancedParams;
        private long? _deactivateEndIdx;
        private string _deactivateMainCategoryCALVALIO;
        private string _deactivateMainCategoryCALVALIOText;
        private string _deactivateMainCategoryCPV;
        private string _deactivateMainCategoryCPVText;
        private BuyerCatalogIndexedSearchOrderParamDataContract? _deactivateOrderParam;
        private int? _deactivatePageNumber;
        private bool? _deactivateSearchExecuted;
        private long? _deactivateStartIdx;
        private BaseStateDataContract? _deactivateState;
        private string _deactivateSupplierName;
        private string _deactivateSupplierNameText;
        /// <summary>
        /// The quick search group keeps only the all-words text and the advanced-parameters flag,
        /// not the full set of search arguments.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The go-to-page group holds the same 22 search and paging arguments as the activate
        /// group.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private string _resultListGoToPageCatalogReference;
        private string _resultListGoToPageCatalogTitle;
        private BuyerCatalogTypeDataContract? _resultListGoToPageCatalogType;
        private string _resultListGoToPageContractingAuthName;
        private string _resultListGoToPageContractingAuthNameText;
        private DateTime? _resultListGoToPageCreateDateFrom;
        private DateTime? _resultListGoToPageCreateDateTo;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private long? _resultListGoToPageEndIdx;
        private string _resultListGoToPageMainCategoryCALVALIO;
        private string _resultListGoToPageMainCategoryCALVALIOText;
        private string _resultListGoToPageMainCategoryCPV;
        private string _resultListGoToPageMainCategoryCPVText;
        private BuyerCatalogIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private int? _resultListGoToPagePageNumber;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageStartIdx;
        private BaseStateDataContract? _resultListGoToPageState;
        private string _resultListGoToPageSupplierName;
        private string _resultListGoToPageSupplierNameText;
        /// <summary>
        /// The save search group repeats the 22 search and paging arguments and adds one field of
        /// its own.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private string _saveSearchAjaxCatalogReference;
        private string _saveSearchAjaxCatalogTitle;
        private BuyerCatalogTypeDataContract? _saveSearchAjaxCatalogType;
        private string _saveSearchAjaxContractingAuthName;
        private string _saveSearchAjaxContractingAuthNameText;
        private DateTime? _saveSearchAjaxCreateDateFrom;
        private DateTime? _saveSearchAjaxCreateDateTo;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private long? _saveSearchAjaxEndIdx;
        private string _saveSearchAjaxMainCategoryCALVALIO;
        private string _saveSearchAjaxMainCategoryCALVALIOText;
        private string _saveSearchAjaxMainCategoryCPV;
        private string _saveSearchAjaxMainCategoryCPVText;
        private BuyerCatalogIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// PopupModelKey appears only in the save search group and in no other action's arguments.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxStartIdx;
        private BaseStateDataContract? _saveSearchAjaxState;
        private string _saveSearchAjaxSupplierName;
        private string _saveSearchAjaxSupplierNameText;
    }
}

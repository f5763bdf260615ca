// Stand-in for the product's own code: the piece of the generated buyer dossier management controller that holds what the first
// commit's pieces name but do not hold (its release name, the buttons of its perspective folders' tool bar, none selected, the fields
// of its elements and of its actions' arguments), as the buyer catalogue management's piece holds them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    public abstract partial class BuyerDossierManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// CreateTopButton is the only member, so it is also the enum's default value.
            /// </summary>
            CreateTopButton = 0
        }

        /// <summary>
        /// Returns null on every call, so no tool bar button starts selected. Being virtual, a
        /// derived controller can return CreateTopButton.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// The same fixed value as the bulk action controller returns.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        // The screen codes list the main piece fills once (another generator version's).
        private List<string> availableScreenCodes;

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected MVCViewButton _btnAddCreatedUserCodeButton;
        /// <summary>
        /// Add and remove buttons for the created-by and published-by user code lists, next to the
        /// business operation lookup, Go and Search buttons.
        /// </summary>
        protected MVCViewButton _btnAddPublishedUserCodeButton;
        protected MVCViewButton _btnBusinessOperationIdButton;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnRemoveCreatedUserCodeButton;
        protected MVCViewButton _btnRemovePublishedUserCodeButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// The text typed into the business operation lookup's autocomplete, held as the
        /// autocomplete action's argument.
        /// </summary>
        protected string _businessOperationIdAutoCompleteActionInputString;
        /// <summary>
        /// The ChangePagingStyle action's 19 search arguments. String, Int64, Int32 and Boolean are
        /// the same CLR types as string, long, int and bool, so this set matches the Delete and
        /// paging sets field for field.
        /// </summary>
        protected String _changePagingStyleAllWords2Search;
        protected BuyerDossierStateDataContract? _changePagingStyleBaseState;
        protected Int64? _changePagingStyleBusinessOperationId;
        protected String _changePagingStyleBusinessOperationIdText;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected Int32? _changePagingStyleCurrentPagingStyle;
        protected String _changePagingStyleDescription;
        protected Boolean? _changePagingStyleDisplayAdvancedParams;
        protected Int64? _changePagingStyleEndIdx;
        protected String _changePagingStyleName;
        protected BuyerDossierSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected Int32? _changePagingStylePageNumber;
        protected String _changePagingStyleProcedureProfileType;
        protected String _changePagingStyleReference;
        protected Boolean? _changePagingStyleSearchExecuted;
        protected Int64? _changePagingStyleStartIdx;
        protected Int32? _changePagingStyleTotalReplies;
        protected String _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// Code and name arguments of the folder action and of the delete folder action.
        /// </summary>
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        /// <summary>
        /// Only the upper bound of the creation date range has a date box field here.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Declared as the dynamic grid type from the MvcBase namespace, not the MVCViewGrid used
        /// for the result list, and it has its own paging-style link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// Grids listing the user codes picked for the created-by and published-by criteria.
        /// </summary>
        protected MVCViewGrid _grdSelectedCreatedUserCode;
        protected MVCViewGrid _grdSelectedPublishedUserCode;
        protected MVCViewHidden _hdnBusinessOperationIdHidden;
        protected MVCViewLookup _lkpBusinessOperationId;
        protected MVCViewSpan _lkpBusinessOperationIdAcplAutoComplete1SpnItemOperationName;
        /// <summary>
        /// One perspective box link per view of the dossiers: active, all, awarded, canceled,
        /// draft, last modified, published, ready for analysis, under analysis, under approval and
        /// under approval request. Create, delete, advanced search and collapse links sit among
        /// them.
        /// </summary>
        protected MVCViewLink _lnkActiveBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkAwardedBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkCanceledBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewLink _lnkDraftBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkPublishedBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkReadyforAnalysisBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkUnderAnalysisBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkUnderApprovalBuyerDossiersPerspectiveBoxLink;
        protected MVCViewLink _lnkUnderApprovalRequestPerspectiveBoxLink;
        /// <summary>
        /// The quick search action carries only the word search and the advanced-params flag, not
        /// the full set.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The paging action's arguments: the same 19 as the ChangePagingStyle set.
        /// </summary>
        protected String _resultListGoToPageAllWords2Search;
        protected BuyerDossierStateDataContract? _resultListGoToPageBaseState;
        protected Int64? _resultListGoToPageBusinessOperationId;
        protected String _resultListGoToPageBusinessOperationIdText;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected Int32? _resultListGoToPageCurrentPagingStyle;
        protected String _resultListGoToPageDescription;
        protected Boolean? _resultListGoToPageDisplayAdvancedParams;
        protected Int64? _resultListGoToPageEndIdx;
        protected String _resultListGoToPageName;
        protected BuyerDossierSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected Int32? _resultListGoToPagePageNumber;
        protected String _resultListGoToPageProcedureProfileType;
        protected String _resultListGoToPageReference;
        protected Boolean? _resultListGoToPageSearchExecuted;
        protected Int64? _resultListGoToPageStartIdx;
        protected Int32? _resultListGoToPageTotalReplies;
        protected String _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// The save-search action's arguments: the 19 search fields plus PopupModelKey, making 20,
        /// the only set with a popup key.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected BuyerDossierStateDataContract? _saveSearchAjaxBaseState;
        protected long? _saveSearchAjaxBusinessOperationId;
        protected string _saveSearchAjaxBusinessOperationIdText;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected string _saveSearchAjaxDescription;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected BuyerDossierSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        protected string _saveSearchAjaxPopupModelKey;
        protected string _saveSearchAjaxProcedureProfileType;
        protected string _saveSearchAjaxReference;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected int? _saveSearchAjaxTotalReplies;
        protected string _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// The BaseState drop-down; unlike the bulk action controller, no ProcedureProfileType
        /// drop-down field is declared here.
        /// </summary>
        protected MVCViewSelect _selBaseState;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        /// <summary>
        /// The boxes row of the bottom form: folders, options and tools cells, with two separator
        /// cells. The options and tools cells each hold a link box widget.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        /// <summary>
        /// A row with its cell placed between the search widget and the results grid.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result grid, with its paging-style link.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        /// <summary>
        /// Title row spans: advanced and quick search titles, the grid title, and the
        /// filtering-over text.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Top tool bar elements: a ClosePopUp button, a CreateTopButton button matching the enum's
        /// only member, and a Back link.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Button tables beside the two selected user code grids, one row and two cells each. Cell
        /// names are kept as they stand.
        /// </summary>
        protected MVCViewTable _tblSelectedCreatedUserCodeButtons;
        protected MVCViewTableRow _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow;
        protected MVCViewTableCell _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1;
        protected MVCViewTableCell _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2;
        protected MVCViewTable _tblSelectedPublishedUserCodeButtons;
        protected MVCViewTableRow _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow;
        protected MVCViewTableCell _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2;
        protected MVCViewTableCell _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1;
        /// <summary>
        /// Text boxes for the word search and the text criteria.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtBusinessOperationIdText;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtUniqueIdentifier;
    }
}

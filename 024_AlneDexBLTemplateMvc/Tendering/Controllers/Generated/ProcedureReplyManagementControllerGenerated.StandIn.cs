// Stand-in for the product's own code: the piece of the generated procedure reply management controller that holds what the first
// commit's pieces name but do not hold (its release name, the buttons of its perspective folders' tool bar, none selected, the fields of its elements and of its
// actions' arguments), as the
// procedure request management's piece holds them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    public abstract partial class ProcedureReplyManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is the only button and has the value 0, which is also the default of the enum
            /// type; a selection is therefore reported through a nullable, so "none selected" stays
            /// distinct from Back.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Reports which perspective-folders button is selected. Null here means no button is
        /// selected; a derived controller can override this to return Back when that button should
        /// be marked.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// The fixed release name also begins every resource key built below: the grid and header
        /// keys all start with "BusinessLine.Tendering.ProcedureReplyManagement.", followed by the
        /// element's path id.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// The _changePagingStyle fields hold one value per search criterion, plus the paging
        /// values StartIdx, EndIdx, PageNumber and CurrentPagingStyle, and the sort OrderParam.
        /// Value types are nullable, so an argument that was not given stays null instead of
        /// becoming 0, false or DateTime.MinValue.
        /// </summary>
        protected String _changePagingStyleAllWords2Search;
        protected ReplyStateDataContract? _changePagingStyleBaseState;
        protected String _changePagingStyleBuyerCompany;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected String _changePagingStyleDocUniqueIdentifier;
        protected long? _changePagingStyleEndIdx;
        protected String _changePagingStyleName;
        protected String _changePagingStyleOpportunityType;
        protected ProcedureReplyIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected String _changePagingStyleReplyReference;
        protected DateTime? _changePagingStyleReplySubmissionDeadlineFrom;
        protected DateTime? _changePagingStyleReplySubmissionDeadlineTo;
        protected ReplyTypeDataContract? _changePagingStyleReplyType;
        protected String _changePagingStyleRequestName;
        protected String _changePagingStyleRequestUniqueIdentifier;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected DateTime? _changePagingStyleSubmissionDateFrom;
        protected DateTime? _changePagingStyleSubmissionDateTo;
        protected String _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// Date boxes come in From/To pairs for the create date and the reply submission deadline,
        /// matching the paired DateTime? criteria in the argument fields.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected MVCViewDateTimeBox _dtmbReplySubmissionDeadlineFrom;
        protected MVCViewDateTimeBox _dtmbReplySubmissionDeadlineTo;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The custom query result grid is a dynamic grid from another library namespace.
        /// RefreshCustomSearchGrid renders it on its own, apart from the regular result list grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// There is one perspective box link per reply state filter (accepted, all, approved,
        /// canceled, delivered, draft and so on), plus the last-modified view.
        /// </summary>
        protected MVCViewLink _lnkAcceptedProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkApprovedProcedureRepliesPerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCancelProcedureRepliesBoxLink;
        protected MVCViewLink _lnkCanceledProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkDeliveredProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkDraftProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkOpenProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkRejectedProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkSubmittedProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkUnderApprovalProcedureRepliesPerspectiveBoxLink;
        protected MVCViewLink _lnkWithdrawnProcedureRepliesPerspectiveBoxLink;
        /// <summary>
        /// The quick-search arguments carry only the free-text words, the advanced-params flag and
        /// the document identifier, not the full criteria set that the paging and save actions
        /// carry.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _quickSearchAjaxDocUniqueIdentifier;
        /// <summary>
        /// Reset carries only the document identifier, because the reset does not take any
        /// criteria.
        /// </summary>
        protected string _resetSearchAjaxDocUniqueIdentifier;
        /// <summary>
        /// The _resultListGoToPage fields use the same criteria and paging set as
        /// _changePagingStyle, so moving to another page can rebuild the same search.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected ReplyStateDataContract? _resultListGoToPageBaseState;
        protected string _resultListGoToPageBuyerCompany;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected string _resultListGoToPageDocUniqueIdentifier;
        protected long? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected string _resultListGoToPageOpportunityType;
        protected ProcedureReplyIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageReplyReference;
        protected DateTime? _resultListGoToPageReplySubmissionDeadlineFrom;
        protected DateTime? _resultListGoToPageReplySubmissionDeadlineTo;
        protected ReplyTypeDataContract? _resultListGoToPageReplyType;
        protected string _resultListGoToPageRequestName;
        protected string _resultListGoToPageRequestUniqueIdentifier;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected DateTime? _resultListGoToPageSubmissionDateFrom;
        protected DateTime? _resultListGoToPageSubmissionDateTo;
        protected string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// The _saveSearchAjax fields carry the full criteria set. They also add PopupModelKey, the
        /// only extra argument among these groups.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract? _saveSearchAjaxBaseState;
        protected string _saveSearchAjaxBuyerCompany;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected string _saveSearchAjaxDocUniqueIdentifier;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected string _saveSearchAjaxOpportunityType;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        protected string _saveSearchAjaxPopupModelKey;
        protected string _saveSearchAjaxReplyReference;
        protected DateTime? _saveSearchAjaxReplySubmissionDeadlineFrom;
        protected DateTime? _saveSearchAjaxReplySubmissionDeadlineTo;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract? _saveSearchAjaxReplyType;
        protected string _saveSearchAjaxRequestName;
        protected string _saveSearchAjaxRequestUniqueIdentifier;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected DateTime? _saveSearchAjaxSubmissionDateFrom;
        protected DateTime? _saveSearchAjaxSubmissionDateTo;
        protected string _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// A select list whose field name matches the ReplyType criterion held in the argument
        /// fields.
        /// </summary>
        protected MVCViewSelect _selReplyType;
        /// <summary>
        /// Field names follow the element's path through the layout: the Top row holds the
        /// perspective-folders tool bar, the Middle row holds the form with title, search widget,
        /// friendly search text and result grid, and the Bottom row holds the folder, options and
        /// tools boxes.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result list grid stays null until
        /// InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement builds it.
        /// RefreshMatchingResultsGrid renders it, so it must be built before then.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /// <summary>
        /// The reset and save links sit in the buttons cell beside the friendly search text.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// This span holds the search result text and uses the ellipsis span type, so long text is
        /// shortened on display.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        /// <summary>
        /// The grid title span is rendered together with the grid whenever
        /// RefreshMatchingResultsGrid refreshes the matching results.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// UpdateSearchWidget sets this widget's ShowAdvancedSearch, and WriteSearchWidget renders
        /// it; both read this field directly.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        /// <summary>
        /// The Back link of the tool bar corresponds to the Back value of PerpectiveFoldersEnum.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// There is one text box for each free-text criterion, named to match the string argument
        /// fields above.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtBuyerCompany;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtOpportunityType;
        protected MVCViewTextBox _txtReplyReference;
        protected MVCViewTextBox _txtRequestName;
        protected MVCViewTextBox _txtRequestUniqueIdentifier;
        protected MVCViewTextBox _txtUniqueIdentifier;

        private List<string> availableScreenCodes;

        // The other generator version's calls: a search that keeps no previous values, a reset that keeps the perspective.
        public virtual void PerformSearch()
        {
            // Delegates to the bool overload with false; a caller that needs the other behaviour
            // calls that overload directly.
            PerformSearch(false);
        }

        private void ResetManagement()
        {
            // Delegates to the bool overload with false.
            ResetManagement(false);
        }

        // The grid of the matching replies (the columns whose cells the pieces build), as the contract notice management's piece builds its own.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Once the grid exists, the method returns at once. A second call therefore adds no
            // duplicate header columns and does not replace the row creator.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // The constructor takes the resource key: the release name and page prefix, then the
            // element path. The Id on the next line is the same path without the prefix and serves
            // as the element's id.
            MVCViewGrid grid = new MVCViewGrid("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            grid.Controller = this;
            grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // ValueNode is a lambda, so the grid reads Model.MatchingResult each time it is
            // evaluated, not once at construction.
            grid.ValueNode = () => this.Model.MatchingResult;
            // The grid is visible unless custom search mode is on. A null CustomSearchMode value
            // counts as false: with null, ?? gives false, ! gives true, and the grid shows; with
            // true, the grid is hidden.
            grid.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value ?? false));
            // This reads the parent cell field as it is now, so that cell should already be built,
            // or the grid gets a null parent.
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            // Rows of this grid cannot be selected; it is used only for display and per-row links.
            grid.IsSelectable = false;
            // The grid is stored in the field before its columns are added. The row-creator lambda
            // below uses the local grid, not the field.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // Header keys end in "_td...Col" while header Ids end in "_th...Col"; each row cell's
            // HeaderId below must equal the th Id exactly. The nine widths add up to the full
            // width: 10+20+15+15+12+12+12+2+2 = 100%.
            MVCViewGridHeaderColumn thReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
            thReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
            thReferenceCol.Text = new StringValueWrapper("Reference");
            // Unit parses the percentage string, so the width is relative to the grid rather than
            // a fixed pixel size.
            thReferenceCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thReferenceCol);
            MVCViewGridHeaderColumn thRequestNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol");
            thRequestNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
            thRequestNameCol.Text = new StringValueWrapper("RequestName");
            thRequestNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
            grid.HeaderColumns.Add(thRequestNameCol);
            MVCViewGridHeaderColumn thCatalogNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol");
            thCatalogNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogNameCol";
            thCatalogNameCol.Text = new StringValueWrapper("CatalogName");
            thCatalogNameCol.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thCatalogNameCol);
            MVCViewGridHeaderColumn thBuyerNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyerNameCol");
            thBuyerNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyerNameCol";
            thBuyerNameCol.Text = new StringValueWrapper("BuyerName");
            thBuyerNameCol.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thBuyerNameCol);
            // The due date, version date and state columns each take 12%, so together they use 36%
            // of the width.
            MVCViewGridHeaderColumn thDueDateForReceivingRepliesCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol");
            thDueDateForReceivingRepliesCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
            thDueDateForReceivingRepliesCol.Text = new StringValueWrapper("DueDateForReceivingReplies");
            thDueDateForReceivingRepliesCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thDueDateForReceivingRepliesCol);
            MVCViewGridHeaderColumn thVersionDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol");
            thVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
            thVersionDateCol.Text = new StringValueWrapper("VersionDate");
            thVersionDateCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thVersionDateCol);
            MVCViewGridHeaderColumn thStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
            thStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
            thStateCol.Text = new StringValueWrapper("State");
            thStateCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thStateCol);
            // The Edit and View columns take 2% each and hold one link per row, not data text.
            MVCViewGridHeaderColumn thEditCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol");
            thEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
            thEditCol.Text = new StringValueWrapper("Edit");
            thEditCol.Width = new System.Web.UI.WebControls.Unit("2%");
            grid.HeaderColumns.Add(thEditCol);
            MVCViewGridHeaderColumn thViewCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol");
            thViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
            thViewCol.Text = new StringValueWrapper("View");
            thViewCol.Width = new System.Web.UI.WebControls.Unit("2%");
            grid.HeaderColumns.Add(thViewCol);
            // The row creator is called once per result item with that item's index. It builds a
            // row with the nine cells in the same order as the header columns, so cell n sits
            // under header n.
            MVCViewGridRowCreator<ProcedureReplyIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<ProcedureReplyIndexedSearchQueryResultSetModelValueNode>(
                (rowIdxResultList, item) =>
                {
                    // The row is tied to the grid and to its row index; the index is also passed
                    // to every cell element initializer below.
                    MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                    tr.Controller = this;
                    // Each row shares the grid's IsVisible wrapper, so rows hide and show with the
                    // grid when custom search mode changes.
                    tr.IsVisible = grid.IsVisible;
                    // Cell Ids are built as the grid id plus "td_th" and the column name. HeaderId
                    // repeats the header's Id, which links the cell to its header, and the width
                    // repeats the header width.
                    MVCViewGridColumn referenceColColumn = new MVCViewGridColumn(tr, null);
                    referenceColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
                    referenceColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                    referenceColColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    // Each cell is added to the row before its element is built. Its initializer
                    // then gets the column, the result item and the row index, and the element it
                    // returns becomes the cell's only content.
                    tr.Columns.Add(referenceColColumn);
                    referenceColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(referenceColColumn, item, rowIdxResultList));
                    MVCViewGridColumn requestNameColColumn = new MVCViewGridColumn(tr, null);
                    requestNameColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestNameCol";
                    requestNameColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
                    requestNameColColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    tr.Columns.Add(requestNameColColumn);
                    requestNameColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(requestNameColColumn, item, rowIdxResultList));
                    MVCViewGridColumn catalogNameColColumn = new MVCViewGridColumn(tr, null);
                    catalogNameColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogNameCol";
                    catalogNameColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogNameCol";
                    catalogNameColColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                    tr.Columns.Add(catalogNameColColumn);
                    catalogNameColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogNameColMatchingResultCatalogNameElement(catalogNameColColumn, item, rowIdxResultList));
                    MVCViewGridColumn buyerNameColColumn = new MVCViewGridColumn(tr, null);
                    buyerNameColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBuyerNameCol";
                    buyerNameColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyerNameCol";
                    buyerNameColColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                    tr.Columns.Add(buyerNameColColumn);
                    buyerNameColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyerNameColMatchingResultBuyerNameElement(buyerNameColColumn, item, rowIdxResultList));
                    MVCViewGridColumn dueDateForReceivingRepliesColColumn = new MVCViewGridColumn(tr, null);
                    dueDateForReceivingRepliesColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDueDateForReceivingRepliesCol";
                    dueDateForReceivingRepliesColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                    dueDateForReceivingRepliesColColumn.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(dueDateForReceivingRepliesColColumn);
                    // The due-date cell is filled from the result item's
                    // DueDateForReceivingReplies value through its own element initializer.
                    dueDateForReceivingRepliesColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(dueDateForReceivingRepliesColColumn, item, rowIdxResultList));
                    MVCViewGridColumn versionDateColColumn = new MVCViewGridColumn(tr, null);
                    versionDateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol";
                    versionDateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                    versionDateColColumn.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(versionDateColColumn);
                    // The VersionDate column is filled by the initializer for the item's
                    // SubmissionDateTime value.
                    versionDateColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultSubmissionDateTimeElement(versionDateColColumn, item, rowIdxResultList));
                    MVCViewGridColumn stateColColumn = new MVCViewGridColumn(tr, null);
                    stateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    stateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    stateColColumn.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(stateColColumn);
                    // The State column shows the item's BaseState value.
                    stateColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(stateColColumn, item, rowIdxResultList));
                    MVCViewGridColumn editColColumn = new MVCViewGridColumn(tr, null);
                    editColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    editColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    editColColumn.Width = new System.Web.UI.WebControls.Unit("2%");
                    tr.Columns.Add(editColColumn);
                    // The Edit and View cells each get a per-row link element built from the item
                    // and its index.
                    editColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColColumn, item, rowIdxResultList));
                    MVCViewGridColumn viewColColumn = new MVCViewGridColumn(tr, null);
                    viewColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                    viewColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                    viewColColumn.Width = new System.Web.UI.WebControls.Unit("2%");
                    tr.Columns.Add(viewColColumn);
                    viewColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(viewColColumn, item, rowIdxResultList));
                    return tr;
                });
            // The rows come from Model.MatchingResult as it is at this moment, passed as a value.
            // ValueNode above re-reads the same property through its lambda each time instead.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureReplyIndexedSearchQueryResultSetModelValueNode, ProcedureReplyIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }

        /// <summary />
        public virtual void RefreshMatchingResultsGrid()
        {
            // A null page number is treated as page 0. For example, with PageNumber.Value null,
            // this refreshes page 0; with 3, it refreshes page 3.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
        }

        /// <summary />
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The context URL is updated first, before the page number or the grid state changes.
            this.UpdateCurrentContextUrl();
            // The page number is stored in the model before the fields are built and the grid
            // state is set, so both see the requested page.
            Model.PageNumber.Value = pageNumber;
            // This builds the form subtree, grid included, only if it does not exist yet; later
            // refreshes reuse the same elements.
            InitializeFieldsPartial();
            SetGridState();

            // The output goes straight into the response. Only the grid title and the grid are
            // written, title first, so the client receives just that fragment. Disposing the
            // writer at the end of the using block closes it.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }

        /// <summary />
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // The steps follow RefreshMatchingResultsGrid: update the URL, set the page, make sure
            // the fields exist, then apply state. Here the custom search grid's state is applied
            // and only that grid is written.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();

            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The custom query grid field must be set by now, or Render throws on null.
                _grdCustomQueryResultGrid.Render(output);
            }
        }

        /// <summary />
        public virtual void UpdateSearchWidget()
        {
            // The widget's advanced section follows the model flag; a null DisplayAdvancedParams
            // value counts as false and hides it.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                        this.Model.DisplayAdvancedParams.Value.GetValueOrDefault();
        }

        /// <summary />
        protected virtual void InitializeFieldsPartial()
        {
            // The form element is built only when it is missing. Existing elements, and the state
            // they hold, are left as they are.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
            return;
        }

        /// <summary />
        public virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Renders the whole middle form into the response. InitializeFieldsPartial, or
                // another build of the form, must run first, or this field is null.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }

        /// <summary />
        public virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Renders only the search widget. To show a changed advanced-search setting, call
                // UpdateSearchWidget before this.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }
    }
}

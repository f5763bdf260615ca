// Stand-in for the product's own code: the piece of the generated procedure reply bulk action controller that holds what the
// first commit's pieces name but do not hold: its view and release names, the buttons of its perspective folders' tool bar
// (none selected), the call its bulk action makes on the selection, its result grid, the fields of its elements and of its actions' arguments,
// as its sibling bulk actions' pieces hold them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// Area of the numbered paginator's postback trigger built further down, so page clicks
        /// post to the ResultListGoToPage action of the ProcedureReplyManagementBulkAction
        /// controller in the Tendering area.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        protected List<string> availableScreenCodes;

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// Argument fields of the advanced search action, one for each search criterion plus paging
        /// and ordering. Every value-type field here is nullable, so it can hold null as well as
        /// values such as 0, false or DateTime.MinValue. Start and end indexes are long, while page
        /// number and paging style are int.
        /// </summary>
        protected ReplyStateDataContract? _advancedSearchAjaxBaseState;
        protected string _advancedSearchAjaxBuyerCompany;
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        protected string _advancedSearchAjaxDocUniqueIdentifier;
        protected long? _advancedSearchAjaxEndIdx;
        protected string _advancedSearchAjaxName;
        protected string _advancedSearchAjaxOpportunityType;
        /// <summary>
        /// Ordering of the indexed reply search, kept as a nullable data contract value alongside
        /// the criteria it applies to.
        /// </summary>
        protected ProcedureReplyIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected string _advancedSearchAjaxReplyReference;
        protected DateTime? _advancedSearchAjaxReplySubmissionDeadlineFrom;
        protected DateTime? _advancedSearchAjaxReplySubmissionDeadlineTo;
        protected ReplyTypeDataContract? _advancedSearchAjaxReplyType;
        protected string _advancedSearchAjaxRequestName;
        protected string _advancedSearchAjaxRequestUniqueIdentifier;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected DateTime? _advancedSearchAjaxSubmissionDateFrom;
        protected DateTime? _advancedSearchAjaxSubmissionDateTo;
        protected string _advancedSearchAjaxUniqueIdentifier;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// The cancel action's arguments repeat the advanced search set field for field, with one
        /// extra: ProcedureReplysDocUniqueIdentifier. Fully qualified types such as the one on the
        /// next line name the same types as the short names imported from
        /// AlneDex.Services.Marketplace.Contracts.Tendering.
        /// </summary>
        protected string _cancelProcedureRepliesAllWords2Search;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract? _cancelProcedureRepliesBaseState;
        protected string _cancelProcedureRepliesBuyerCompany;
        protected DateTime? _cancelProcedureRepliesCreateDateFrom;
        protected DateTime? _cancelProcedureRepliesCreateDateTo;
        protected int? _cancelProcedureRepliesCurrentPagingStyle;
        protected bool? _cancelProcedureRepliesDisplayAdvancedParams;
        protected string _cancelProcedureRepliesDocUniqueIdentifier;
        protected long? _cancelProcedureRepliesEndIdx;
        protected string _cancelProcedureRepliesName;
        protected string _cancelProcedureRepliesOpportunityType;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract? _cancelProcedureRepliesOrderParam;
        protected int? _cancelProcedureRepliesPageNumber;
        /// <summary>
        /// The one cancel argument with no counterpart in the advanced, paging-style, go-to-page or
        /// save-search sets.
        /// </summary>
        protected string _cancelProcedureRepliesProcedureReplysDocUniqueIdentifier;
        protected string _cancelProcedureRepliesReplyReference;
        protected DateTime? _cancelProcedureRepliesReplySubmissionDeadlineFrom;
        protected DateTime? _cancelProcedureRepliesReplySubmissionDeadlineTo;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract? _cancelProcedureRepliesReplyType;
        protected string _cancelProcedureRepliesRequestName;
        protected string _cancelProcedureRepliesRequestUniqueIdentifier;
        protected bool? _cancelProcedureRepliesSearchExecuted;
        protected long? _cancelProcedureRepliesStartIdx;
        protected DateTime? _cancelProcedureRepliesSubmissionDateFrom;
        protected DateTime? _cancelProcedureRepliesSubmissionDateTo;
        protected string _cancelProcedureRepliesUniqueIdentifier;
        /// <summary>
        /// Same criteria set again for the change paging style action. Int32? and Int64? are the C#
        /// aliases int? and long?, so these fields hold the same types as the matching advanced
        /// search fields.
        /// </summary>
        protected string _changePagingStyleAllWords2Search;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract? _changePagingStyleBaseState;
        protected string _changePagingStyleBuyerCompany;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected Int32? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected string _changePagingStyleDocUniqueIdentifier;
        protected Int64? _changePagingStyleEndIdx;
        protected string _changePagingStyleName;
        protected string _changePagingStyleOpportunityType;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected Int32? _changePagingStylePageNumber;
        protected string _changePagingStyleReplyReference;
        protected DateTime? _changePagingStyleReplySubmissionDeadlineFrom;
        protected DateTime? _changePagingStyleReplySubmissionDeadlineTo;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract? _changePagingStyleReplyType;
        protected string _changePagingStyleRequestName;
        protected string _changePagingStyleRequestUniqueIdentifier;
        protected bool? _changePagingStyleSearchExecuted;
        protected Int64? _changePagingStyleStartIdx;
        protected DateTime? _changePagingStyleSubmissionDateFrom;
        protected DateTime? _changePagingStyleSubmissionDateTo;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// Current perspective of the screen; null while none has been set.
        /// </summary>
        protected ProcedureReplyManagementBulkActionPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Date boxes for the from and to bounds of the create date and submission date ranges,
        /// matching the DateTime? range arguments of the actions.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected MVCViewDateTimeBox _dtmbSubmissionDateFrom;
        protected MVCViewDateTimeBox _dtmbSubmissionDateTo;
        /// <summary>
        /// Form element of the screen.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Fully qualified MVCViewLink is the same type as the MVCViewLink imported through the
        /// Elements namespace.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// The quick search action carries only three arguments: the all-words text, the advanced
        /// parameters flag and the document identifier, unlike the full criteria sets of the other
        /// actions.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _quickSearchAjaxDocUniqueIdentifier;
        /// <summary>
        /// String is the alias of string, so this holds the same type as the other identifier
        /// fields.
        /// </summary>
        protected String _resetSearchAjaxDocUniqueIdentifier;
        /// <summary>
        /// Arguments of the go-to-page action, which is the action the result grid's numbered
        /// paginator posts to. It repeats the full criteria set, so a page change carries the
        /// search criteria along with the page number.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract? _resultListGoToPageBaseState;
        protected string _resultListGoToPageBuyerCompany;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected Int32? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected string _resultListGoToPageDocUniqueIdentifier;
        protected Int64? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected string _resultListGoToPageOpportunityType;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected Int32? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageReplyReference;
        protected DateTime? _resultListGoToPageReplySubmissionDeadlineFrom;
        protected DateTime? _resultListGoToPageReplySubmissionDeadlineTo;
        protected AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract? _resultListGoToPageReplyType;
        protected string _resultListGoToPageRequestName;
        protected string _resultListGoToPageRequestUniqueIdentifier;
        protected bool? _resultListGoToPageSearchExecuted;
        protected Int64? _resultListGoToPageStartIdx;
        protected DateTime? _resultListGoToPageSubmissionDateFrom;
        protected DateTime? _resultListGoToPageSubmissionDateTo;
        protected string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// Save search arguments use the framework names String, Boolean, Int32 and Int64, which
        /// are the same types as string, bool, int and long. Apart from PopupModelKey, the set
        /// matches the advanced search arguments.
        /// </summary>
        protected String _saveSearchAjaxAllWords2Search;
        protected ReplyStateDataContract? _saveSearchAjaxBaseState;
        protected String _saveSearchAjaxBuyerCompany;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected Int32? _saveSearchAjaxCurrentPagingStyle;
        protected Boolean? _saveSearchAjaxDisplayAdvancedParams;
        protected String _saveSearchAjaxDocUniqueIdentifier;
        protected Int64? _saveSearchAjaxEndIdx;
        protected String _saveSearchAjaxName;
        protected String _saveSearchAjaxOpportunityType;
        protected ProcedureReplyIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected Int32? _saveSearchAjaxPageNumber;
        /// <summary>
        /// The only save search argument that is not a search criterion or a paging value.
        /// </summary>
        protected String _saveSearchAjaxPopupModelKey;
        protected String _saveSearchAjaxReplyReference;
        protected DateTime? _saveSearchAjaxReplySubmissionDeadlineFrom;
        protected DateTime? _saveSearchAjaxReplySubmissionDeadlineTo;
        protected ReplyTypeDataContract? _saveSearchAjaxReplyType;
        protected String _saveSearchAjaxRequestName;
        protected String _saveSearchAjaxRequestUniqueIdentifier;
        protected Boolean? _saveSearchAjaxSearchExecuted;
        protected Int64? _saveSearchAjaxStartIdx;
        protected DateTime? _saveSearchAjaxSubmissionDateFrom;
        protected DateTime? _saveSearchAjaxSubmissionDateTo;
        protected String _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// Select boxes for the reply state and reply type criteria, matching the
        /// ReplyStateDataContract? and ReplyTypeDataContract? arguments.
        /// </summary>
        protected MVCViewSelect _selBaseState;
        protected MVCViewSelect _selReplyType;
        /// <summary>
        /// Layout fields are named by their path through the main table. For example, the field
        /// ending in TrRowMiddleTdCell1TblFormTrGridRowTdCell1 is cell 1 of the grid row of the
        /// form table, inside cell 1 of the middle row.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// Bottom tool bar, typed by PerpectiveFoldersEnum like the top one. It holds its own
        /// close, cancel and back elements.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Two change paging style links: one under the grid's own path and one directly in the
        /// grid row's cell.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        /// <summary>
        /// Table of the search friendly text row. Its buttons cell holds the reset search and save
        /// search links, next to a cell for the friendly text itself.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Top perspective folders tool bar. It mirrors the bottom bar with its own close, cancel
        /// and back elements.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Two text boxes bind the all-words text, one with an Advanced suffix. The rest bind the
        /// single-text criteria that have matching string arguments.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtBuyerCompany;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtReplyReference;
        protected MVCViewTextBox _txtRequestUniqueIdentifier;
        protected MVCViewTextBox _txtUniqueIdentifier;

        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Only member, so both tool bars typed by this enum have a single value to report.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Gives the tool bars' selected item. Subclasses can override it to report Back.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returns null on every call, so no PerpectiveFoldersEnum member is reported as
            // selected.
            return null;
        }

        /// <summary>
        /// Same value as the first segment of the grid and header resource keys below
        /// ("BusinessLine.Tendering.ProcedureReplyManagementBulkAction...").
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Same value as the controller name in the paginator's trigger and as the third segment of
        /// the resource keys.
        /// </summary>
        public override string ViewName { get { return "ProcedureReplyManagementBulkAction"; } }

        // The call its bulk action makes, once, on the selected replies, through the business-line Tendering service.
        protected delegate void ServiceInvoker(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);

        // Its result grid (the element no piece builds): the replies found, a selection box a row (posting the reply's id, checked while
        // the reply is selected), then a cell for each column whose element its pieces build, in their order; paged by page numbers.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Guard: once the grid field is set, later calls return at once. This keeps header
            // columns and the paginator from being added a second time.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // The resource key is the release, area and view names joined with the element path.
            // The Id set on the grid is that path alone.
            MVCViewGrid grid = new MVCViewGrid("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            grid.Controller = this;
            grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // Lambda, so Model.MatchingResult is read each time the grid asks for its value node,
            // not once at build time.
            grid.ValueNode = () => this.Model.MatchingResult;
            // The cell field is read here, so it must be built before this method runs for the
            // grid to get a parent.
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            // Rows can be selected, several at a time. The check box column built for each row
            // carries that selection.
            grid.IsSelectable = true;
            grid.IsMultiSelection = true;
            // Stored before the paginator and columns are added. Any call after this point returns
            // at the guard.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // With no search result yet, no paginator is made and ActivePaginator is not touched.
            // The header columns and row creator are still built.
            if (this.Model.MatchingResult.Value != null)
            {
                // The paginator gets the result's child node count and whether more nodes exist,
                // and is bound to this grid.
                MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                // A page click posts back to ResultListGoToPage on
                // ProcedureReplyManagementBulkAction in the Tendering area.
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "ProcedureReplyManagementBulkAction" };
                // Added to the grid's paginators and also made the active one, so this numbered
                // paginator drives paging.
                grid.Paginators.Add(numbered);
                grid.ActivePaginator = numbered;
            }
            // Selection header: empty text, no order-by, and no width. Each row's check box column
            // points to it through HeaderId.
            MVCViewGridHeaderColumn thCheck = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false };
            grid.HeaderColumns.Add(thCheck);
            // Header columns are added in display order: feedback, state, submission date, due
            // date, view. Their widths are 12% + 12% + 15% + 15% + 1% = 55%, and the rest is left
            // to the selection column and layout.
            MVCViewGridHeaderColumn thStateLabelCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateLabelCol");
            thStateLabelCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateLabelCol";
            thStateLabelCol.Text = new StringValueWrapper("Feedback");
            thStateLabelCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thStateLabelCol);
            MVCViewGridHeaderColumn thStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
            thStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
            thStateCol.Text = new StringValueWrapper("State");
            thStateCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thStateCol);
            MVCViewGridHeaderColumn thVersionDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol");
            thVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
            thVersionDateCol.Text = new StringValueWrapper("Submission date");
            thVersionDateCol.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thVersionDateCol);
            MVCViewGridHeaderColumn thDueDateForReceivingRepliesCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol");
            thDueDateForReceivingRepliesCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
            thDueDateForReceivingRepliesCol.Text = new StringValueWrapper("Due date for receiving replies");
            thDueDateForReceivingRepliesCol.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thDueDateForReceivingRepliesCol);
            // View column: empty header text and 1% width, holding each row's view link.
            MVCViewGridHeaderColumn thViewCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol");
            thViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
            thViewCol.Text = new StringValueWrapper("");
            thViewCol.Width = new System.Web.UI.WebControls.Unit("1%");
            grid.HeaderColumns.Add(thViewCol);
            // Builds one row for each result item, given the row index and the item's value node.
            // Every cell element comes from an initializer method taking the column, the item and
            // the index.
            MVCViewGridRowCreator<ProcedureReplyIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<ProcedureReplyIndexedSearchQueryResultSetModelValueNode>(
                (rowIdxResultList, item) =>
                {
                    // Row bound to the grid with the row index. Visibility copies the grid's
                    // IsVisible at the moment the row is built.
                    MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                    tr.Controller = this;
                    tr.IsVisible = grid.IsVisible;
                    // The reply's id. It is used both to decide whether the row is checked and as
                    // the hidden row value.
                    long? id = item.Value.Id.Value;
                    // HeaderId equals the selection header's Id, tying this cell to that column.
                    MVCViewGridColumn colCheck = new MVCViewGridColumn(tr, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell" };
                    tr.Columns.Add(colCheck);
                    // Id carries the row index, for example "..._chkCheck_3" for index 3. Name is
                    // the same for every row, so all checked boxes post under one name.
                    MVCViewCheckBox rowCheckBox = new MVCViewCheckBox(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), IsVisible = BooleanValueWrapper.TRUE, Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", Controller = this };
                    // Checked only when a selection list exists and one of its entries equals this
                    // row's id. With no selection list, every box starts unchecked.
                    rowCheckBox.IsChecked = this.Model.ProcedureReplysSelected.HasValue && this.Model.ProcedureReplysSelected.Value.Any(selected => selected.Value.Equals(id));
                    colCheck.Elements.Add(rowCheckBox);
                    // Hidden field holding the row's id under a name shared by all rows. Its Id,
                    // like the check box's, is made unique by the row index.
                    colCheck.Elements.Add(new MVCViewHidden(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.Id, Controller = this });
                    MVCViewGridColumn colStateLabelCol = new MVCViewGridColumn(tr, null);
                    colStateLabelCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateLabelCol";
                    // Each data column's HeaderId equals the Id given to its header column above,
                    // pairing cells with headers one to one.
                    colStateLabelCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateLabelCol";
                    colStateLabelCol.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(colStateLabelCol);
                    // Feedback label for this row, built by InitializeFeedbackLabelElement from
                    // the column, the item and the row index.
                    colStateLabelCol.Elements.Add(this.InitializeFeedbackLabelElement(colStateLabelCol, item, rowIdxResultList));
                    MVCViewGridColumn colStateCol = new MVCViewGridColumn(tr, null);
                    colStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    colStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    colStateCol.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(colStateCol);
                    // State cell element, built from the item's base state by its initializer.
                    colStateCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(colStateCol, item, rowIdxResultList));
                    MVCViewGridColumn colVersionDateCol = new MVCViewGridColumn(tr, null);
                    colVersionDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol";
                    colVersionDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                    colVersionDateCol.Width = new System.Web.UI.WebControls.Unit("15%");
                    tr.Columns.Add(colVersionDateCol);
                    // Submission date cell, built from the item's submission date time, under the
                    // header titled "Submission date".
                    colVersionDateCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultSubmissionDateTimeElement(colVersionDateCol, item, rowIdxResultList));
                    MVCViewGridColumn colDueDateForReceivingRepliesCol = new MVCViewGridColumn(tr, null);
                    colDueDateForReceivingRepliesCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDueDateForReceivingRepliesCol";
                    colDueDateForReceivingRepliesCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                    colDueDateForReceivingRepliesCol.Width = new System.Web.UI.WebControls.Unit("15%");
                    tr.Columns.Add(colDueDateForReceivingRepliesCol);
                    // Due date cell, built from the item's due date for receiving replies.
                    colDueDateForReceivingRepliesCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(colDueDateForReceivingRepliesCol, item, rowIdxResultList));
                    MVCViewGridColumn colViewCol = new MVCViewGridColumn(tr, null);
                    colViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                    colViewCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                    colViewCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    tr.Columns.Add(colViewCol);
                    // View link cell, the last column, matching the 1% header.
                    colViewCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(colViewCol, item, rowIdxResultList));
                    // The finished row has six cells in the same order as the six header columns.
                    return tr;
                });
            // The row lambda is handed to a rows creator over Model.MatchingResult. This method
            // itself builds no row, and rows come from whatever MatchingResult holds when the
            // creator runs.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureReplyIndexedSearchQueryResultSetModelValueNode, ProcedureReplyIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }
    }
}

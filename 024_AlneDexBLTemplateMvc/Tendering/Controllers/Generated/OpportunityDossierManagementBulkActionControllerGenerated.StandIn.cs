// Stand-in for the product's own code: the piece of the generated opportunity dossier management bulk action controller that holds
// what the first commit's pieces name but do not hold: its view and release names, its perspective folders' tool bar buttons, the
// service call its pieces hand the selected dossiers to, the fields of its elements and of its actions' arguments (typed as the
// pieces' initializers and actions give them), its result grid with a selection box a row and the texts of a row.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is the only member. Both tool bar widgets further down are typed by this enum.
            /// </summary>
            Back = 0
        }

        // A call of the business-line Tendering service on the ids of the selected dossiers.
        protected delegate void ServiceInvoker(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxy, CustomList<long> opportunityDossierIds);

        /// <summary>
        /// A fixed release name. It matches the "BusinessLine" prefix of the grid's sentence codes
        /// below.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Unlike a path-based view name, this returns the bare view name.
        /// </summary>
        public override string ViewName { get { return "OpportunityDossierManagementBulkAction"; } }

        // The elements of the page that its pieces build and read, and the fields its actions bind their arguments to.
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// Each action has its own full set of search criteria: words, base state, create dates,
        /// deadline dates, names, order, paging style, indices and page number. ChangePagingStyle,
        /// Decline, ResultListGoToPage and SaveSearchAjax each carry the same criteria under their
        /// own prefix. Nullable types let an argument that was not posted stay null.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private OpportunityDossierStateDataContract? _changePagingStyleBaseState;
        private DateTime? _changePagingStyleCreateDateFrom;
        private DateTime? _changePagingStyleCreateDateTo;
        private int? _changePagingStyleCurrentPagingStyle;
        private string _changePagingStyleDescription;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private long? _changePagingStyleEndIdx;
        private string _changePagingStyleLocation;
        private string _changePagingStyleManagingAuthorityCompanyName;
        private string _changePagingStyleName;
        private OpportunityDossierSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private int? _changePagingStylePageNumber;
        private string _changePagingStyleProcedureProfileLabel;
        private string _changePagingStyleReference;
        private DateTime? _changePagingStyleReplySubmissionDeadlineFrom;
        private DateTime? _changePagingStyleReplySubmissionDeadlineTo;
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleStartIdx;
        private string _changePagingStyleUniqueIdentifier;
        private string _declineAllWords2Search;
        private OpportunityDossierStateDataContract? _declineBaseState;
        private DateTime? _declineCreateDateFrom;
        private DateTime? _declineCreateDateTo;
        private int? _declineCurrentPagingStyle;
        private string _declineDescription;
        private bool? _declineDisplayAdvancedParams;
        private long? _declineEndIdx;
        private string _declineLocation;
        private string _declineManagingAuthorityCompanyName;
        private string _declineName;
        private OpportunityDossierSearchOrderParamDataContract? _declineOrderParam;
        private int? _declinePageNumber;
        private string _declineProcedureProfileLabel;
        private string _declineReference;
        private DateTime? _declineReplySubmissionDeadlineFrom;
        private DateTime? _declineReplySubmissionDeadlineTo;
        private bool? _declineSearchExecuted;
        private long? _declineStartIdx;
        private string _declineUniqueIdentifier;
        protected MVCViewForm _frmMainForm;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// The quick search carries only its words and the advanced-parameters flag, not the full
        /// set of criteria the other actions hold.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        private string _resultListGoToPageAllWords2Search;
        private OpportunityDossierStateDataContract? _resultListGoToPageBaseState;
        private DateTime? _resultListGoToPageCreateDateFrom;
        private DateTime? _resultListGoToPageCreateDateTo;
        private int? _resultListGoToPageCurrentPagingStyle;
        private string _resultListGoToPageDescription;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private long? _resultListGoToPageEndIdx;
        private string _resultListGoToPageLocation;
        private string _resultListGoToPageManagingAuthorityCompanyName;
        private string _resultListGoToPageName;
        private OpportunityDossierSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private int? _resultListGoToPagePageNumber;
        private string _resultListGoToPageProcedureProfileLabel;
        private string _resultListGoToPageReference;
        private DateTime? _resultListGoToPageReplySubmissionDeadlineFrom;
        private DateTime? _resultListGoToPageReplySubmissionDeadlineTo;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageStartIdx;
        private string _resultListGoToPageUniqueIdentifier;
        private string _saveSearchAjaxAllWords2Search;
        private OpportunityDossierStateDataContract? _saveSearchAjaxBaseState;
        private DateTime? _saveSearchAjaxCreateDateFrom;
        private DateTime? _saveSearchAjaxCreateDateTo;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private string _saveSearchAjaxDescription;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private long? _saveSearchAjaxEndIdx;
        private string _saveSearchAjaxLocation;
        private string _saveSearchAjaxManagingAuthorityCompanyName;
        private string _saveSearchAjaxName;
        private OpportunityDossierSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Besides the shared criteria, the save-search action also carries a popup model key.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxProcedureProfileLabel;
        private string _saveSearchAjaxReference;
        private DateTime? _saveSearchAjaxReplySubmissionDeadlineFrom;
        private DateTime? _saveSearchAjaxReplySubmissionDeadlineTo;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxStartIdx;
        private string _saveSearchAjaxUniqueIdentifier;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom tool bar holds a close button, a decline button and a back link, mirroring
        /// the top tool bar's three elements.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// There are two change-paging-style links: one whose field name places it inside the grid,
        /// and one directly in the grid row's cell.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTextBox _txtAllWords2Search;
        private System.Collections.Generic.List<string> availableScreenCodes;

        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returning null means no item of the perspective folders tool bar is marked as
            // selected. A derived controller can override this to select one.
            return null;
        }

        // The texts of a row's request name and reference: the dossier's own.
        protected virtual IValueWrapper<string> GetRequestName(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            // Returns the result node's own RequestName wrapper. Being virtual, a derived
            // controller can supply different text for a row; the reference below works the same
            // way.
            return item.Value.RequestName;
        }

        protected virtual IValueWrapper<string> GetRequestReference(OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            return item.Value.RequestReference;
        }

        // The grid of the dossiers found, a box to select each (the selection posted as the grid's selection argument), and a column
        // per cell initializer the pieces hold; its two paginators (the page numbers and previous/next) post back to ResultListGoToPage.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The early return makes the grid build only once, because the field is set right
            // after construction further down.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            MVCViewGrid grid = new MVCViewGrid("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            grid.Controller = this;
            grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // ValueNode is a lambda, so the grid reads Model.MatchingResult when it needs it, not
            // at build time.
            grid.ValueNode = () => this.Model.MatchingResult;
            // The grid is hidden only when CustomSearchMode is true. When CustomSearchMode is
            // null, ?? false gives false, the negation gives true, and the grid is shown.
            grid.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value ?? false));
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            // Together these flags let the user select several rows at once, using the check boxes
            // each row gets below.
            grid.IsSelectable = true;
            grid.IsMultiSelection = true;
            // The grid is stored in its field before paginators, columns and the row creator are
            // attached. The guard at the top sees it from this point on.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // Paginators are added only when a result set exists. Without one the grid has no
            // paginator at all.
            if (this.Model.MatchingResult.Value != null)
            {
                // Both paginators are sized from the same ChildNodesCount and HasMoreChildNodes.
                // Their post-back arguments come from GetAllMvcViewArguments, evaluated here at
                // build time.
                MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AreaName, ActionName = "ResultListGoToPage", ControllerName = "OpportunityDossierManagementBulkAction", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(numbered);
                MVCViewGradualBindPaginatorGrid gradual = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AreaName, ActionName = "ResultListGoToPage", ControllerName = "OpportunityDossierManagementBulkAction", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(gradual);
                // Both paginators are registered, but the gradual one is made active. The numbered
                // one stays in the grid's paginator list.
                grid.ActivePaginator = gradual;
            }
            // The check column's header has empty text, no width and DisplayOrderBy = false. The
            // other headers leave DisplayOrderBy untouched.
            MVCViewGridHeaderColumn thCheck = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false };
            grid.HeaderColumns.Add(thCheck);
            // The widths of the eleven sized headers add up to 98%: 1+1+12+22+12+15+10+10+6+8+1.
            // The check column has no width of its own.
            MVCViewGridHeaderColumn thRequestCanceled = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled");
            thRequestCanceled.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestCanceled";
            thRequestCanceled.Text = new StringValueWrapper("");
            thRequestCanceled.Width = new System.Web.UI.WebControls.Unit("1%");
            grid.HeaderColumns.Add(thRequestCanceled);
            MVCViewGridHeaderColumn thStarredCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol");
            thStarredCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStarredCol";
            thStarredCol.Text = new StringValueWrapper("Starred");
            thStarredCol.Width = new System.Web.UI.WebControls.Unit("1%");
            grid.HeaderColumns.Add(thStarredCol);
            MVCViewGridHeaderColumn thRequestReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReferenceCol");
            thRequestReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestReferenceCol";
            thRequestReferenceCol.Text = new StringValueWrapper("Reference");
            thRequestReferenceCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thRequestReferenceCol);
            MVCViewGridHeaderColumn thRequestNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol");
            thRequestNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
            thRequestNameCol.Text = new StringValueWrapper("Name");
            thRequestNameCol.Width = new System.Web.UI.WebControls.Unit("22%");
            grid.HeaderColumns.Add(thRequestNameCol);
            MVCViewGridHeaderColumn thProcedureProfileNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileNameCol");
            thProcedureProfileNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureProfileNameCol";
            thProcedureProfileNameCol.Text = new StringValueWrapper("Procedure profile");
            thProcedureProfileNameCol.Width = new System.Web.UI.WebControls.Unit("12%");
            grid.HeaderColumns.Add(thProcedureProfileNameCol);
            MVCViewGridHeaderColumn thManagingAuthorityCompanyName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManagingAuthorityCompanyName");
            thManagingAuthorityCompanyName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManagingAuthorityCompanyName";
            thManagingAuthorityCompanyName.Text = new StringValueWrapper("Buyer");
            thManagingAuthorityCompanyName.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thManagingAuthorityCompanyName);
            MVCViewGridHeaderColumn thLocationCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLocationCol");
            thLocationCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLocationCol";
            thLocationCol.Text = new StringValueWrapper("Location");
            thLocationCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thLocationCol);
            MVCViewGridHeaderColumn thDueDateForReceivingRepliesCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol");
            thDueDateForReceivingRepliesCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
            thDueDateForReceivingRepliesCol.Text = new StringValueWrapper("Deadline");
            thDueDateForReceivingRepliesCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thDueDateForReceivingRepliesCol);
            MVCViewGridHeaderColumn threpliescount = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdrepliescount");
            threpliescount.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_threpliescount";
            threpliescount.Text = new StringValueWrapper("Replies");
            threpliescount.Width = new System.Web.UI.WebControls.Unit("6%");
            grid.HeaderColumns.Add(threpliescount);
            MVCViewGridHeaderColumn thStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
            thStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
            thStateCol.Text = new StringValueWrapper("State");
            thStateCol.Width = new System.Web.UI.WebControls.Unit("8%");
            grid.HeaderColumns.Add(thStateCol);
            MVCViewGridHeaderColumn thEditCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol");
            thEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
            thEditCol.Text = new StringValueWrapper("");
            thEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
            grid.HeaderColumns.Add(thEditCol);
            // Builds one row per result node and its row index. The lambda captures grid and this,
            // so rows read the model when they are created.
            MVCViewGridRowCreator<OpportunityDossierSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<OpportunityDossierSearchQueryResultSetModelValueNode>(
                (rowIdxResultList, item) =>
                {
                    MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                    tr.Controller = this;
                    // The row shares the grid's IsVisible wrapper, so rows hide whenever the grid
                    // hides.
                    tr.IsVisible = grid.IsVisible;
                    // The selection box of the row, posting the dossier's identifier; checked when the dossier is selected.
                    long? id = item.Value.OpportunityDossierIdentifier.Value;
                    // Unlike the other columns, the selection column gets no width, only the
                    // GridSelectionCell class.
                    MVCViewGridColumn colCheck = new MVCViewGridColumn(tr, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell" };
                    tr.Columns.Add(colCheck);
                    // The Id carries the row index, so row 3 gets "..._chkCheck_3". The Name is
                    // the same for every row, so the check boxes of all rows post under one name.
                    MVCViewCheckBox rowCheckBox = new MVCViewCheckBox(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), IsVisible = BooleanValueWrapper.TRUE, Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", Controller = this };
                    // A row is pre-checked when its identifier is in OpportunityDossiersSelected.
                    // Rows that were selected earlier show as checked again when the grid is
                    // rebuilt.
                    rowCheckBox.IsChecked = this.Model.OpportunityDossiersSelected.Contains(id);
                    colCheck.Elements.Add(rowCheckBox);
                    // Each row also gets a hidden field holding the dossier identifier. All rows
                    // share one Name, so every row's value is posted under that name in row order.
                    colCheck.Elements.Add(new MVCViewHidden(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.OpportunityDossierIdentifier, Controller = this });
                    // Each column's HeaderId ties it to the header built above. Its width repeats
                    // that header's width.
                    MVCViewGridColumn colRequestCanceled = new MVCViewGridColumn(tr, null);
                    colRequestCanceled.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestCanceled";
                    colRequestCanceled.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestCanceled";
                    colRequestCanceled.Width = new System.Web.UI.WebControls.Unit("1%");
                    tr.Columns.Add(colRequestCanceled);
                    // Every cell's content comes from its own initializer. Each initializer
                    // receives the column, the result node and the row index.
                    colRequestCanceled.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanElement(colRequestCanceled, item, rowIdxResultList));
                    MVCViewGridColumn colStarredCol = new MVCViewGridColumn(tr, null);
                    colStarredCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStarredCol";
                    colStarredCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStarredCol";
                    colStarredCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    tr.Columns.Add(colStarredCol);
                    colStarredCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElement(colStarredCol, item, rowIdxResultList));
                    MVCViewGridColumn colRequestReferenceCol = new MVCViewGridColumn(tr, null);
                    colRequestReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestReferenceCol";
                    colRequestReferenceCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestReferenceCol";
                    colRequestReferenceCol.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(colRequestReferenceCol);
                    colRequestReferenceCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestReferenceColReferenceSpanElement(colRequestReferenceCol, item, rowIdxResultList));
                    MVCViewGridColumn colRequestNameCol = new MVCViewGridColumn(tr, null);
                    colRequestNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestNameCol";
                    colRequestNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
                    colRequestNameCol.Width = new System.Web.UI.WebControls.Unit("22%");
                    tr.Columns.Add(colRequestNameCol);
                    // The name cell is filled by its column initializer, not by GetRequestName.
                    colRequestNameCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(colRequestNameCol, item, rowIdxResultList));
                    MVCViewGridColumn colProcedureProfileNameCol = new MVCViewGridColumn(tr, null);
                    colProcedureProfileNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureProfileNameCol";
                    colProcedureProfileNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureProfileNameCol";
                    colProcedureProfileNameCol.Width = new System.Web.UI.WebControls.Unit("12%");
                    tr.Columns.Add(colProcedureProfileNameCol);
                    colProcedureProfileNameCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureProfileNameColProcedureProfileLabelElement(colProcedureProfileNameCol, item, rowIdxResultList));
                    MVCViewGridColumn colManagingAuthorityCompanyName = new MVCViewGridColumn(tr, null);
                    colManagingAuthorityCompanyName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thManagingAuthorityCompanyName";
                    colManagingAuthorityCompanyName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManagingAuthorityCompanyName";
                    colManagingAuthorityCompanyName.Width = new System.Web.UI.WebControls.Unit("15%");
                    tr.Columns.Add(colManagingAuthorityCompanyName);
                    colManagingAuthorityCompanyName.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManagingAuthorityCompanyNameMatchingResultBuyerNameElement(colManagingAuthorityCompanyName, item, rowIdxResultList));
                    MVCViewGridColumn colLocationCol = new MVCViewGridColumn(tr, null);
                    colLocationCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLocationCol";
                    colLocationCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLocationCol";
                    colLocationCol.Width = new System.Web.UI.WebControls.Unit("10%");
                    tr.Columns.Add(colLocationCol);
                    colLocationCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLocationColLocationElement(colLocationCol, item, rowIdxResultList));
                    MVCViewGridColumn colDueDateForReceivingRepliesCol = new MVCViewGridColumn(tr, null);
                    colDueDateForReceivingRepliesCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDueDateForReceivingRepliesCol";
                    colDueDateForReceivingRepliesCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                    colDueDateForReceivingRepliesCol.Width = new System.Web.UI.WebControls.Unit("10%");
                    tr.Columns.Add(colDueDateForReceivingRepliesCol);
                    colDueDateForReceivingRepliesCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(colDueDateForReceivingRepliesCol, item, rowIdxResultList));
                    MVCViewGridColumn colrepliescount = new MVCViewGridColumn(tr, null);
                    colrepliescount.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_threpliescount";
                    colrepliescount.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_threpliescount";
                    colrepliescount.Width = new System.Web.UI.WebControls.Unit("6%");
                    tr.Columns.Add(colrepliescount);
                    colrepliescount.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListrepliescountNumRepliesElement(colrepliescount, item, rowIdxResultList));
                    MVCViewGridColumn colStateCol = new MVCViewGridColumn(tr, null);
                    colStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    colStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    colStateCol.Width = new System.Web.UI.WebControls.Unit("8%");
                    tr.Columns.Add(colStateCol);
                    colStateCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColBaseStateElement(colStateCol, item, rowIdxResultList));
                    MVCViewGridColumn colEditCol = new MVCViewGridColumn(tr, null);
                    colEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    colEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    colEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    tr.Columns.Add(colEditCol);
                    colEditCol.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(colEditCol, item, rowIdxResultList));
                    // The row has twelve columns in the same order as the twelve headers above,
                    // starting with the selection column.
                    return tr;
                });
            // Rows are created from the MatchingResult collection node. rowCreator is called for
            // each item with its row index.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OpportunityDossierSearchQueryResultSetModelValueNode, OpportunityDossierSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }
    }
}

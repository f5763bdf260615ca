// Stand-in for the product's own generated code: the piece of the generated contract notice management (in a frame) controller that
// builds its result grid (InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement), which the first commit's pieces call
// and fill (their row cells' initializers) but none holds.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class ContractNoticeManagementIFrameControllerGenerated
    {
        // The grid of the contract notices found (the model's MatchingResult), with its page links and one row per notice.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Once a grid is stored in the field, later calls return immediately. Paginators,
            // headers and the row creator are therefore set up only on the first call per
            // controller instance, whatever the model holds afterwards.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // Only the qualified name names ContractNoticeManagementIFrame. The bare Id on the
            // next line is the same string the ContractNoticeManagement grid uses, so header and
            // cell ids match between the two controllers' grids.
            MVCViewGrid grid = new MVCViewGrid("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            grid.Controller = this;
            grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // Because this is a lambda, MatchingResult is looked up on every read of the grid's
            // value rather than fixed at build time.
            grid.ValueNode = () => this.Model.MatchingResult;
            // The grid is hidden only when CustomSearchMode is true; a null mode counts as false
            // and leaves the grid visible. The delegate is re-run on each read, so switching modes
            // later changes visibility without rebuilding.
            grid.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value ?? false));
            // The parent is read from the cell field at this point; if that cell has not been
            // built yet, the grid's parent is null.
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            grid.IsSelectable = false;
            // The grid is stored before its paginators and columns exist, so the guard above
            // already sees it as built from this line on.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // Page links are only created when the result set holds a value, since both need its
            // count. Otherwise the grid is left with no paginators and no active paginator is
            // chosen here.
            if (this.Model.MatchingResult.Value != null)
            {
                // The numbered and gradual paginators get the same child count and more-children
                // flag, so both describe the same set of notices.
                MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                // This trigger posts back to ResultListGoToPage on the
                // ContractNoticeManagementIFrame controller, so paging stays within this
                // controller. GetAllMvcViewArguments runs once per trigger.
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = "Tendering", ActionName = "ResultListGoToPage", ControllerName = "ContractNoticeManagementIFrame", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(numbered);
                MVCViewGradualBindPaginatorGrid gradual = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = "Tendering", ActionName = "ResultListGoToPage", ControllerName = "ContractNoticeManagementIFrame", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(gradual);
                // Of the two paginators added, the gradual one is the active one.
                grid.ActivePaginator = gradual;
            }
            // The column is named UniqueIdentifierCol, yet its header reads Reference and its cell
            // shows the notice reference. Widths sum to 100%: 15 + 25 + 15 + 10 + 10 + 10 + 10 +
            // 5.
            MVCViewGridHeaderColumn thUniqueIdentifierCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
            thUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
            thUniqueIdentifierCol.Text = new StringValueWrapper("Reference");
            thUniqueIdentifierCol.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thUniqueIdentifierCol);
            MVCViewGridHeaderColumn thDescriptionCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
            thDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
            thDescriptionCol.Text = new StringValueWrapper("Description");
            thDescriptionCol.Width = new System.Web.UI.WebControls.Unit("25%");
            grid.HeaderColumns.Add(thDescriptionCol);
            MVCViewGridHeaderColumn thAuthorityNameCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAuthorityNameCol");
            thAuthorityNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAuthorityNameCol";
            thAuthorityNameCol.Text = new StringValueWrapper("Authority");
            thAuthorityNameCol.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thAuthorityNameCol);
            // Country is one of two columns this grid has beyond the ContractNoticeManagement
            // grid, along with Phase further down. Description and authority are narrowed to make
            // room, to 25% and 15%.
            MVCViewGridHeaderColumn thCountryColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryColumn");
            thCountryColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryColumn";
            thCountryColumn.Text = new StringValueWrapper("Country");
            thCountryColumn.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thCountryColumn);
            MVCViewGridHeaderColumn thPublishDateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol");
            thPublishDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
            thPublishDateCol.Text = new StringValueWrapper("Publish date");
            thPublishDateCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thPublishDateCol);
            MVCViewGridHeaderColumn thDeadlineCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDeadlineCol");
            thDeadlineCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDeadlineCol";
            thDeadlineCol.Text = new StringValueWrapper("Deadline");
            thDeadlineCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thDeadlineCol);
            // The Phase column sits between the deadline and base price columns, both in the
            // headers and in each row.
            MVCViewGridHeaderColumn thCurrentPhaseCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCurrentPhaseCol");
            thCurrentPhaseCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCurrentPhaseCol";
            thCurrentPhaseCol.Text = new StringValueWrapper("Phase");
            thCurrentPhaseCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thCurrentPhaseCol);
            // Base price takes 5% here, compared with 15% in the ContractNoticeManagement grid.
            MVCViewGridHeaderColumn thBasePriceColElements = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBasePriceColElements");
            thBasePriceColElements.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBasePriceColElements";
            thBasePriceColElements.Text = new StringValueWrapper("Base price");
            thBasePriceColElements.Width = new System.Web.UI.WebControls.Unit("5%");
            grid.HeaderColumns.Add(thBasePriceColElements);
            // For each notice this builds a row of eight cells in header order. Each cell's
            // HeaderId must equal its header's Id, while the cell Id uses the
            // grdResultListtd_th...Col form.
            MVCViewGridRowCreator<ContractNoticePublicSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<ContractNoticePublicSearchQueryResultSetModelValueNode>(
                (rowIdxResultList, item) =>
                {
                    MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                    tr.Controller = this;
                    // Rows reuse the grid's visibility wrapper, so they are hidden with the grid
                    // whenever custom search mode is on.
                    tr.IsVisible = grid.IsVisible;
                    MVCViewGridColumn uniqueIdentifierColColumn = new MVCViewGridColumn(tr, null);
                    uniqueIdentifierColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
                    uniqueIdentifierColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                    tr.Columns.Add(uniqueIdentifierColColumn);
                    // Each cell initializer gets the column, the notice's value node and the row
                    // index, and returns the element added to that column.
                    uniqueIdentifierColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultReferenceElement(uniqueIdentifierColColumn, item, rowIdxResultList));
                    MVCViewGridColumn descriptionColColumn = new MVCViewGridColumn(tr, null);
                    descriptionColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    descriptionColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    tr.Columns.Add(descriptionColColumn);
                    descriptionColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(descriptionColColumn, item, rowIdxResultList));
                    MVCViewGridColumn authorityNameColColumn = new MVCViewGridColumn(tr, null);
                    authorityNameColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAuthorityNameCol";
                    authorityNameColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAuthorityNameCol";
                    tr.Columns.Add(authorityNameColColumn);
                    authorityNameColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAuthorityNameColMatchingResultAuthorityNameElement(authorityNameColColumn, item, rowIdxResultList));
                    MVCViewGridColumn countryColumnColumn = new MVCViewGridColumn(tr, null);
                    countryColumnColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCountryColumn";
                    countryColumnColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryColumn";
                    tr.Columns.Add(countryColumnColumn);
                    // The country cell comes from its own initializer; its header is
                    // thCountryColumn, so the cell Id ends in th_CountryColumn rather than ...Col.
                    countryColumnColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(countryColumnColumn, item, rowIdxResultList));
                    MVCViewGridColumn publishDateColColumn = new MVCViewGridColumn(tr, null);
                    publishDateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublishDateCol";
                    publishDateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
                    tr.Columns.Add(publishDateColColumn);
                    // The publish date and deadline cells use the same initializer names as the
                    // ContractNoticeManagement grid, called on this class with the same three
                    // arguments.
                    publishDateColColumn.Elements.Add(this.InitializeRequestOnlinePublishingDateElement(publishDateColColumn, item, rowIdxResultList));
                    MVCViewGridColumn deadlineColColumn = new MVCViewGridColumn(tr, null);
                    deadlineColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDeadlineCol";
                    deadlineColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDeadlineCol";
                    tr.Columns.Add(deadlineColColumn);
                    deadlineColColumn.Elements.Add(this.InitializeDueDateForReceivingRepliesElement(deadlineColColumn, item, rowIdxResultList));
                    MVCViewGridColumn currentPhaseColColumn = new MVCViewGridColumn(tr, null);
                    currentPhaseColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCurrentPhaseCol";
                    currentPhaseColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCurrentPhaseCol";
                    tr.Columns.Add(currentPhaseColColumn);
                    // The phase cell comes from the MatchingResultPhaseName initializer and is
                    // paired with the Phase header through HeaderId.
                    currentPhaseColColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseNameElement(currentPhaseColColumn, item, rowIdxResultList));
                    MVCViewGridColumn basePriceColElementsColumn = new MVCViewGridColumn(tr, null);
                    basePriceColElementsColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBasePriceColElements";
                    basePriceColElementsColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBasePriceColElements";
                    tr.Columns.Add(basePriceColElementsColumn);
                    basePriceColElementsColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBasePriceColElementsBasePriceColElementsElement(basePriceColElementsColumn, item, rowIdxResultList));
                    return tr;
                });
            // The row source is the MatchingResult node as returned at this call, combined with
            // rowCreator. It is not a lambda like ValueNode, so a node replaced later is not
            // followed here.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticePublicSearchQueryResultSetModelValueNode, ContractNoticePublicSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }
    }
}

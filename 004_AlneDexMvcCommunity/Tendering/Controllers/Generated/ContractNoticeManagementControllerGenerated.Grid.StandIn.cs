// Stand-in for the product's own generated code: the piece of the generated contract notice management controller that builds its
// result grid (InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement) with the texts of its rows (reference,
// description, authority), which the first commit's pieces call (and whose date and price cells they hold) but none holds.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class ContractNoticeManagementControllerGenerated
    {
        // The grid of the contract notices found (the model's MatchingResult), with its page links and one row per notice.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The grid is built only once per controller instance. Once the field holds a grid,
            // later calls return at once, so the paginators, columns and row creator set below are
            // never rebuilt, even if MatchingResult has changed since.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // The constructor gets the name qualified with area and controller, while Id is the
            // bare element id. Every header Id and row cell Id below starts with this bare id, so
            // renaming it means renaming all of those strings too.
            MVCViewGrid grid = new MVCViewGrid("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            grid.Controller = this;
            grid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // This is a lambda, so the grid reads this.Model.MatchingResult each time it asks for
            // its value rather than keeping the node found now.
            grid.ValueNode = () => this.Model.MatchingResult;
            // The grid shows unless CustomSearchMode holds true. A null value falls back to false,
            // so null gives !false (visible) and true gives !true (hidden). The delegate is
            // evaluated on each read, so a later change to the mode is picked up.
            grid.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value ?? false));
            // This takes whatever the cell field holds at this moment; if that cell has not been
            // initialized yet, the parent stored is null.
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            grid.IsSelectable = false;
            // The grid is cached before paginators and columns are added, so from here on the
            // guard at the top treats it as built.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // Page links need a count, so they are added only when the result set has a value.
            // With no value the grid gets no paginators and no active paginator is set here.
            if (this.Model.MatchingResult.Value != null)
            {
                // Both paginators take the same child count and more-children flag from the result
                // set, so they agree on how many notices there are.
                MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                // Page changes post back to the ResultListGoToPage action of the
                // ContractNoticeManagement controller in the Tendering area.
                // GetAllMvcViewArguments is called separately for each trigger, so each trigger
                // holds the arguments as they stood at its own call.
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = "Tendering", ActionName = "ResultListGoToPage", ControllerName = "ContractNoticeManagement", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(numbered);
                MVCViewGradualBindPaginatorGrid gradual = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = "Tendering", ActionName = "ResultListGoToPage", ControllerName = "ContractNoticeManagement", Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(gradual);
                // Both paginators are in Paginators, but only the gradual one is made active; the
                // numbered one is just added.
                grid.ActivePaginator = gradual;
            }
            // Headers are constructed with names ending in td...Col but given Ids ending in
            // th...Col. Row cells pair with a header through HeaderId, which must equal the th Id
            // exactly. Widths sum to 100%: 15 + 30 + 20 + 10 + 10 + 15.
            MVCViewGridHeaderColumn thReferenceCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
            thReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
            thReferenceCol.Text = new StringValueWrapper("Reference");
            thReferenceCol.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thReferenceCol);
            MVCViewGridHeaderColumn thDescriptionCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
            thDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
            thDescriptionCol.Text = new StringValueWrapper("Description");
            thDescriptionCol.Width = new System.Web.UI.WebControls.Unit("30%");
            grid.HeaderColumns.Add(thDescriptionCol);
            MVCViewGridHeaderColumn thAuthorityNameCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAuthorityNameCol");
            thAuthorityNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAuthorityNameCol";
            thAuthorityNameCol.Text = new StringValueWrapper("Authority");
            thAuthorityNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
            grid.HeaderColumns.Add(thAuthorityNameCol);
            MVCViewGridHeaderColumn thPublishDateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol");
            thPublishDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
            thPublishDateCol.Text = new StringValueWrapper("Publish date");
            thPublishDateCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thPublishDateCol);
            MVCViewGridHeaderColumn thDeadlineCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDeadlineCol");
            thDeadlineCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDeadlineCol";
            thDeadlineCol.Text = new StringValueWrapper("Deadline");
            thDeadlineCol.Width = new System.Web.UI.WebControls.Unit("10%");
            grid.HeaderColumns.Add(thDeadlineCol);
            MVCViewGridHeaderColumn thBasePriceColElements = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBasePriceColElements");
            thBasePriceColElements.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBasePriceColElements";
            thBasePriceColElements.Text = new StringValueWrapper("Base price");
            thBasePriceColElements.Width = new System.Web.UI.WebControls.Unit("15%");
            grid.HeaderColumns.Add(thBasePriceColElements);
            // This is called once per notice with its row index and value node. It builds a row
            // whose six cells follow the header order, each with an Id of the form
            // grdResultListtd_th...Col and a HeaderId equal to its header's Id.
            MVCViewGridRowCreator<ContractNoticePublicSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<ContractNoticePublicSearchQueryResultSetModelValueNode>(
                (rowIdxResultList, item) =>
                {
                    MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                    tr.Controller = this;
                    // The row shares the grid's visibility wrapper, so rows hide along with the
                    // grid in custom search mode.
                    tr.IsVisible = grid.IsVisible;
                    MVCViewGridColumn referenceColColumn = new MVCViewGridColumn(tr, null);
                    referenceColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
                    referenceColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                    tr.Columns.Add(referenceColColumn);
                    // Reference, description and authority come from the text initializers further
                    // down. For these cells the column becomes the span's ParentElement as well as
                    // the list the span joins.
                    referenceColColumn.Elements.Add(this.InitializeResultListReferenceElement(referenceColColumn, item, rowIdxResultList));
                    MVCViewGridColumn descriptionColColumn = new MVCViewGridColumn(tr, null);
                    descriptionColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    descriptionColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    tr.Columns.Add(descriptionColColumn);
                    descriptionColColumn.Elements.Add(this.InitializeResultListDescriptionElement(descriptionColColumn, item, rowIdxResultList));
                    MVCViewGridColumn authorityNameColColumn = new MVCViewGridColumn(tr, null);
                    authorityNameColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAuthorityNameCol";
                    authorityNameColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAuthorityNameCol";
                    tr.Columns.Add(authorityNameColColumn);
                    authorityNameColColumn.Elements.Add(this.InitializeResultListAuthorityNameElement(authorityNameColColumn, item, rowIdxResultList));
                    MVCViewGridColumn publishDateColColumn = new MVCViewGridColumn(tr, null);
                    publishDateColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublishDateCol";
                    publishDateColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
                    tr.Columns.Add(publishDateColColumn);
                    // The publish date, deadline and base price cells use
                    // InitializeRequestOnlinePublishingDateElement,
                    // InitializeDueDateForReceivingRepliesElement and the BasePriceColElements
                    // initializer, with the same column, item and row index arguments as the text
                    // cells.
                    publishDateColColumn.Elements.Add(this.InitializeRequestOnlinePublishingDateElement(publishDateColColumn, item, rowIdxResultList));
                    MVCViewGridColumn deadlineColColumn = new MVCViewGridColumn(tr, null);
                    deadlineColColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDeadlineCol";
                    deadlineColColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDeadlineCol";
                    tr.Columns.Add(deadlineColColumn);
                    deadlineColColumn.Elements.Add(this.InitializeDueDateForReceivingRepliesElement(deadlineColColumn, item, rowIdxResultList));
                    MVCViewGridColumn basePriceColElementsColumn = new MVCViewGridColumn(tr, null);
                    basePriceColElementsColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBasePriceColElements";
                    basePriceColElementsColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBasePriceColElements";
                    tr.Columns.Add(basePriceColElementsColumn);
                    basePriceColElementsColumn.Elements.Add(this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBasePriceColElementsBasePriceColElementsElement(basePriceColElementsColumn, item, rowIdxResultList));
                    return tr;
                });
            // Rows are generated from the node MatchingResult returns at this call, together with
            // rowCreator. Unlike ValueNode this is not a lambda, so the node is not re-read later.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticePublicSearchQueryResultSetModelValueNode, ContractNoticePublicSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }

        // The text of a row's field, in a span of its column.
        protected virtual MVCViewSpan InitializeResultListTextElement(MVCViewElement column, string name, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode node, int rowIdxResultList)
        {
            // The span Id joins the field name and row index, so it is unique per field and row;
            // for example, name Reference and row 3 give ..._spnMatchingResultReference_3. The
            // text is read now and wrapped as a fixed string, and a null node or one without a
            // value gives an empty string.
            return new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_spnMatchingResult{0}_{1}", name, rowIdxResultList),
                ParentElement = column,
                Text = new StringValueWrapper(node != null && node.HasValue ? node.Value : string.Empty)
            };
        }

        protected virtual MVCViewSpan InitializeResultListReferenceElement(MVCViewElement column, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // item itself must not be null, since HasValue is read on it. An item without a value
            // passes a null node, which ends up as empty text.
            return InitializeResultListTextElement(column, "Reference", item.HasValue ? item.Value.Reference : null, rowIdxResultList);
        }

        protected virtual MVCViewSpan InitializeResultListDescriptionElement(MVCViewElement column, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            return InitializeResultListTextElement(column, "Description", item.HasValue ? item.Value.Description : null, rowIdxResultList);
        }

        protected virtual MVCViewSpan InitializeResultListAuthorityNameElement(MVCViewElement column, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The name passed is AuthorityName, not the header text Authority, so the span Id ends
            // in spnMatchingResultAuthorityName_ followed by the row index.
            return InitializeResultListTextElement(column, "AuthorityName", item.HasValue ? item.Value.AuthorityName : null, rowIdxResultList);
        }
    }
}

/*
 * Builds, at most once per controller instance, the read-only grid that lists the sales contract
 * search results held in Model.MatchingResult. The grid is stored in a backing field that also
 * serves as the "already built" flag, and it hangs under the grid-row cell element held in another
 * field, which is read as it stands when this runs. When a result set is loaded, two paginators
 * posting back to ResultListGoToPage are attached, and a link initializer is run to supply the
 * paging-style button. Five equal-width header columns are declared, then a row creator that fills
 * each column's cell through per-field span initializers. When the result node is enabled, it is
 * finally tagged with a node identifier named after the grid.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
  #region Using Declarations
  using System;
  using System.Web.UI.WebControls;

  using Fenlalio.CommonLibrary.MvcBase.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using AlneDex.AlriTo.Mvc.Financial.Models;

  #endregion

  /// <summary> SalesContractIntegrationControllerGenerated class definition.</summary>
  public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
  {
    #region Element Initializers

    /// <summary>Builds the result list grid with its paginators, header columns and row creator.</summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
    {
        // Idempotence guard: a second call keeps the grid built earlier, so state that changed
        // since then, such as the paging counts, is not re-read. Setting the field back to null is
        // what allows a rebuild.
        if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
        {
            return;
        }

        // A single wrapper instance is shared by HelpText and Title below, so both start out with
        // the same empty text.
        StringValueWrapper emptyText = new StringValueWrapper("");

        MVCViewGrid resultList = new MVCViewGrid("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
        resultList.Controller = this;
        resultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
        // Given as a lambda, so the grid reads MatchingResult from the model each time it needs
        // the value instead of holding the node seen at build time.
        resultList.ValueNode = () => this.Model.MatchingResult;
        // Evaluated whenever visibility is read: the grid shows only while CustomSearchMode is
        // false, so switching into custom search hides it without rebuilding.
        resultList.IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value);
        // Copies whatever the parent field holds now; if the parent cell has not been initialized
        // yet, the grid is left with no parent.
        resultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        resultList.HelpText = emptyText;
        resultList.Title = emptyText;
        resultList.TableCssClass = "FenlalioGrid";
        resultList.IsSelectable = false;
        // Stored before paginators, headers and rows are attached, so everything below works
        // through the field, and any re-entrant call returns early at the guard.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = resultList;

        //PAGINATORS
        if (this.Model.MatchingResult.Value != null)
        {
            // The total count and the more-rows flag are passed in as they are at this moment.
            // With no loaded result set (Value null), the grid gets no paginators and no
            // paging-style button at all.
            MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
            numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
            numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
            numberedPaginator.PostBackTrigger.ControllerName = "SalesContractIntegration";
            // The view arguments are gathered once, at build time, and are sent with every page
            // change from this paginator.
            numberedPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);

            // A second paginator over the same counts and the same ResultListGoToPage action, so
            // both paging styles land in the same controller action.
            MVCViewGradualBindPaginatorGrid gradualPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
            gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
            gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
            gradualPaginator.PostBackTrigger.ControllerName = "SalesContractIntegration";
            gradualPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
            // Because this assignment comes last, the gradual paginator is the active one when the
            // grid first renders, not the numbered one added first.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;

            // Must run before the next line, which reads the link field this call fills; reversing
            // the two would assign whatever the field held before.
            this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        }

        //HEADER COLUMNS
        MVCViewGridHeaderColumn contractNameHeader = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNameCol");
        // Each header Id uses the "_th…Col" form, and the row columns further down point back to
        // it through HeaderId, so the two strings have to be changed together.
        contractNameHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractNameCol";
        contractNameHeader.Text = new StringValueWrapper("Contract ref.");
        // Ordering is switched off on every column, and the five columns take 20% each, for a
        // total of 100%; adding a column means changing these widths.
        contractNameHeader.DisplayOrderBy = false;
        contractNameHeader.Width = new Unit("20%");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contractNameHeader);

        MVCViewGridHeaderColumn contractBuyerNameHeader = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractBuyerNameCol");
        contractBuyerNameHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractBuyerNameCol";
        contractBuyerNameHeader.Text = new StringValueWrapper("Buyers");
        contractBuyerNameHeader.DisplayOrderBy = false;
        contractBuyerNameHeader.Width = new Unit("20%");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contractBuyerNameHeader);

        MVCViewGridHeaderColumn contractOperationNameHeader = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractOperationNameCol");
        contractOperationNameHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractOperationNameCol";
        contractOperationNameHeader.Text = new StringValueWrapper("Business Operation");
        contractOperationNameHeader.DisplayOrderBy = false;
        contractOperationNameHeader.Width = new Unit("20%");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contractOperationNameHeader);

        MVCViewGridHeaderColumn contractTypeHeader = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractTypeCol");
        contractTypeHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractTypeCol";
        contractTypeHeader.Text = new StringValueWrapper("Contract Type");
        contractTypeHeader.DisplayOrderBy = false;
        contractTypeHeader.Width = new Unit("20%");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contractTypeHeader);

        MVCViewGridHeaderColumn contractStateHeader = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractStateCol");
        contractStateHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractStateCol";
        contractStateHeader.Text = new StringValueWrapper("State");
        contractStateHeader.DisplayOrderBy = false;
        contractStateHeader.Width = new Unit("20%");
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contractStateHeader);

        //ROWS
        MVCViewGridRowCreator<SalesContractIntegrationSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<SalesContractIntegrationSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
        {
            // Called once per result item with its row index. The row takes the grid's own
            // IsVisible value, so rows and grid are hidden under the same CustomSearchMode
            // condition.
            MVCViewGridRow row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, (string)null);
            row.Controller = this;
            row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

            // Column Ids use the "grdResultListtd_th…" form, unlike the header Ids. HeaderId, not
            // Id, is the value that has to equal the header column's Id.
            MVCViewGridColumn contractNameColumn = new MVCViewGridColumn(row, (string)null);
            contractNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContractNameCol";
            contractNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractNameCol";
            contractNameColumn.Width = new Unit("20%");
            row.Columns.Add(contractNameColumn);
            // The cell content comes from a separate initializer that receives the column, the
            // current item and the row index, so each span can be tied to its own row.
            MVCViewSpan referenceSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractNameColMatchingResultReferenceElement(contractNameColumn, item, rowIdxResultList);
            contractNameColumn.Elements.Add(referenceSpan);

            MVCViewGridColumn contractBuyerNameColumn = new MVCViewGridColumn(row, (string)null);
            contractBuyerNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContractBuyerNameCol";
            contractBuyerNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractBuyerNameCol";
            contractBuyerNameColumn.Width = new Unit("20%");
            row.Columns.Add(contractBuyerNameColumn);
            // Same pattern as the first column: add the column to the row first, then build its
            // span and add it to the column's elements.
            MVCViewSpan buyerNameSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractBuyerNameColMatchingResultBuyerNameElement(contractBuyerNameColumn, item, rowIdxResultList);
            contractBuyerNameColumn.Elements.Add(buyerNameSpan);

            MVCViewGridColumn contractOperationNameColumn = new MVCViewGridColumn(row, (string)null);
            contractOperationNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContractOperationNameCol";
            contractOperationNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractOperationNameCol";
            contractOperationNameColumn.Width = new Unit("20%");
            row.Columns.Add(contractOperationNameColumn);
            // The operation-name cell follows the same order of steps, with the column index
            // matching the third header.
            MVCViewSpan operationNameSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractOperationNameColMatchingResultOperationNameElement(contractOperationNameColumn, item, rowIdxResultList);
            contractOperationNameColumn.Elements.Add(operationNameSpan);

            MVCViewGridColumn contractTypeColumn = new MVCViewGridColumn(row, (string)null);
            contractTypeColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContractTypeCol";
            contractTypeColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractTypeCol";
            contractTypeColumn.Width = new Unit("20%");
            row.Columns.Add(contractTypeColumn);
            // The contract-type cell uses the fourth header's Id and the same 20% width.
            MVCViewSpan typeSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractTypeColMatchingResultTypeElement(contractTypeColumn, item, rowIdxResultList);
            contractTypeColumn.Elements.Add(typeSpan);

            MVCViewGridColumn contractStateColumn = new MVCViewGridColumn(row, (string)null);
            contractStateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContractStateCol";
            contractStateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContractStateCol";
            contractStateColumn.Width = new Unit("20%");
            row.Columns.Add(contractStateColumn);
            // The state cell is the last of five; each column is added to the row in the same
            // order the headers were added.
            MVCViewSpan stateSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractStateColMatchingResultStateElement(contractStateColumn, item, rowIdxResultList);
            contractStateColumn.Elements.Add(stateSpan);

            // The finished row goes back to the collection rows creator, which collects one row
            // for each child item of the result node.
            return row;
        });

        // Unlike ValueNode above, the MatchingResult node is passed here directly, so the rows
        // creator works on the node object present when the grid was built.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SalesContractIntegrationSearchQueryResultSetModelValueNode, SalesContractIntegrationSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);

        //NODE IDENTIFIER
        if (!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
        {
            // Only enabled result nodes get an identifier, and its Name is the same string as the
            // grid Id, which links the model node to this grid.
            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
            nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            this.Model.MatchingResult.NodeId = nodeIdentifier;
        }
    }

    #endregion
  }
}

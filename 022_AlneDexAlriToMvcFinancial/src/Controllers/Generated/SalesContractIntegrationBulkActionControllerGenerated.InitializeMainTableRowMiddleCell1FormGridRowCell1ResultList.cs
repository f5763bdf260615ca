/*
 * Builds the selectable, multi-select result grid for the sales contract bulk-action page and
 * stores it in a controller field, doing the work only while that field is still null. The grid is
 * bound to Model.MatchingResult. When that result has a value, the grid gets a numbered and a
 * gradual paginator, both posting to the ResultListGoToPage action, plus a link for switching
 * between them. Six header columns are then added: a blank selection column and five text columns.
 * A row creator turns each result item into a row with a checkbox, a hidden id and five spans. The
 * spans are built by sibling Initialize...Element methods that receive the column, the item and
 * the row index.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Binder;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.DataTreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Evaluator;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Services.Marketplace.Community;
    using AlneDex.Services.Marketplace.Tendering;
    using AlneDex.Services.Marketplace.Wallet;
    using AlneDex.AlriTo;
    using AlneDex.AlriTo.Mvc;
    using AlneDex.AlriTo.Mvc.Financial.Models;
    using AlneDex.AlriTo.Mvc.Financial.Models.Generated;
    using AlneDex.AlriTo.Services.Contracts.Financial;
    using AlneDex.AlriTo.Services.Contracts.Financial.DataContracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Supplements;

    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // One wrapper instance is shared as both HelpText and Title below, so both start
                // as the same empty text.
                StringValueWrapper helpText = new StringValueWrapper("");
{
                    // Declaration of MVCViewGrid element.
                    AlneDex.AlriTo.Mvc.Financial.Controllers.Generated.SalesContractIntegrationBulkActionControllerGenerated owner = this;
                    MVCViewGrid resultListGrid = new MVCViewGrid("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_t" +
                            "dCell1_tblForm_trGridRow_tdCell1_grdResultList");
                    resultListGrid.Controller = this;
                    resultListGrid.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // A lambda rather than a value, so the grid reads Model.MatchingResult each
                    // time it evaluates the node, not once at construction.
                    resultListGrid.ValueNode = () => this.Model.MatchingResult;
                    // Takes whatever the parent cell field holds right now. If that cell's own
                    // initializer has not yet run, the grid is attached to that current value.
                    resultListGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                    resultListGrid.HelpText = helpText;
                    resultListGrid.Title = helpText;
                    resultListGrid.TableCssClass = "FenlalioGrid";
                    // Together with IsMultiSelection, this lets several rows be ticked at once. It
                    // matches the shared checkbox Name given to every row further down.
                    resultListGrid.IsSelectable = true;
                    resultListGrid.IsMultiSelection = true;
                    // From this point the field is non-null, which both satisfies the guard on
                    // later calls and lets the paginator and column code below use it.
                    owner._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = resultListGrid;
                }
                // Paging is set up only when the result holds a value, because both paginators are
                // sized from that value's ChildNodesCount and HasMoreChildNodes. With no value,
                // the grid keeps an empty Paginators list and no paging-style button.
                if ((this.Model.MatchingResult.Value != null))
                {
                    // Declaration of Paginator
{
                        // Declaration of MVCViewNumberedPaginatorGrid element.
                        MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // Each paginator gets its own trigger, which posts back to
                        // ResultListGoToPage on the SalesContractIntegrationBulkAction controller
                        // in this area.
                        numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                        numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                        numberedPaginator.PostBackTrigger.ControllerName = "SalesContractIntegrationBulkAction";
                        // Arguments are gathered once, at build time. The trigger keeps the
                        // argument set current when this method first ran, not the one at a later
                        // page change.
                        numberedPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
                    }
                    // Declaration of Paginator
{
                        // Declaration of MVCViewGradualBindPaginatorGrid element.
                        MVCViewGradualBindPaginatorGrid gradualPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // Mirrors the numbered paginator's trigger so that both paging styles post
                        // to the same action with the same arguments.
                        gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                        gradualPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                        gradualPaginator.PostBackTrigger.ControllerName = "SalesContractIntegrationBulkAction";
                        gradualPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginator);
                        // Both paginators sit in the list, but the gradual one is made active, so
                        // it is the style the grid starts with. The numbered one stays available
                        // for the switch.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginator;
                    }
                    // Called before the next line reads the change-paging-style link field, so the
                    // button assignment sees whatever this call prepares.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // Hooks the link up as the grid's toggle between the two paginators added
                    // above. Both steps happen only in this branch, so a grid without a result
                    // value has no toggle.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Declaration of header column
{
                    // Header for the selection column. Its Id ends in thCheck, which is the
                    // HeaderId that each row's check cell points to.
                    MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                    checkHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thChe" +
                        "ck";
                    // Empty header text keeps the checkbox column without a caption.
                    checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                    // Ordering is switched off here and on every other header column in this
                    // method, so no column of this grid offers sorting.
                    checkHeaderColumn.DisplayOrderBy = false;
                    // The selection column is narrow at 5%, while each of the five data columns
                    // below is set to 20%.
                    checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);
                }
                // Declaration of header column
{
                    // The constructor key and the Id suffix (thContractNameCol) must stay in step
                    // with the row column's HeaderId further down. That HeaderId is how a data
                    // cell is tied to this header.
                    MVCViewGridHeaderColumn contractNameHeaderColumn = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRo" +
                            "wMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNameCol");
                    contractNameHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                        "tractNameCol";
                    contractNameHeaderColumn.Text = new StringValueWrapper("Contract ref.");
                    contractNameHeaderColumn.DisplayOrderBy = false;
                    contractNameHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contractNameHeaderColumn);
                }
                // Declaration of header column
{
                    // Buyer column header. Its Id suffix thContractBuyerNameCol is repeated as the
                    // HeaderId of the buyer cell in each row.
                    MVCViewGridHeaderColumn buyerNameHeaderColumn = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRo" +
                            "wMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractBuyerNameCol");
                    buyerNameHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                        "tractBuyerNameCol";
                    buyerNameHeaderColumn.Text = new StringValueWrapper("Buyers");
                    buyerNameHeaderColumn.DisplayOrderBy = false;
                    buyerNameHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(buyerNameHeaderColumn);
                }
                // Declaration of header column
{
                    // Business operation header. The Id thContractOperationNameCol pairs with the
                    // operation-name cell in each row.
                    MVCViewGridHeaderColumn operationNameHeaderColumn = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRo" +
                            "wMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractOperationName" +
                            "Col");
                    operationNameHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                        "tractOperationNameCol";
                    operationNameHeaderColumn.Text = new StringValueWrapper("Business Operation");
                    operationNameHeaderColumn.DisplayOrderBy = false;
                    operationNameHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(operationNameHeaderColumn);
                }
                // Declaration of header column
{
                    // Contract type header, paired through thContractTypeCol with the type cell
                    // built per row.
                    MVCViewGridHeaderColumn contractTypeHeaderColumn = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRo" +
                            "wMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractTypeCol");
                    contractTypeHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                        "tractTypeCol";
                    contractTypeHeaderColumn.Text = new StringValueWrapper("Contract Type");
                    contractTypeHeaderColumn.DisplayOrderBy = false;
                    contractTypeHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contractTypeHeaderColumn);
                }
                // Declaration of header column
{
                    // State header, paired through thContractStateCol with the state cell built
                    // per row. It is the last of the six headers, and header order matches the
                    // order in which row columns are added.
                    MVCViewGridHeaderColumn stateHeaderColumn = new MVCViewGridHeaderColumn("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRo" +
                            "wMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractStateCol");
                    stateHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                        "tractStateCol";
                    stateHeaderColumn.Text = new StringValueWrapper("State");
                    stateHeaderColumn.DisplayOrderBy = false;
                    stateHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(stateHeaderColumn);
                }
                // Per-item row factory. It is called with the zero-based row index and the result
                // item, and returns one fully populated row. It does not run here; it is stored
                // and invoked later by the rows creator set on the grid.
                MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode> rowCreatorResultList = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode>((int rowIdxResultList, AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode item) =>
                            {
                                // The row copies the grid's IsVisible at the moment the row is
                                // created, so a row built while the grid is hidden is hidden too.
                                MVCViewGridRow tableRowResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
                                        {
                                            Controller = this,
                                            IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
                                        };
                                // First cell of every row holds the selection checkbox and the
                                // row's hidden id. The GridSelectionCell class marks it apart from
                                // the data cells.
                                MVCViewGridColumn tablecolumnCheck = new MVCViewGridColumn(tableRowResultList)
                                        {
                                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_td" +
                                                "Check",
                                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_th" +
                                                "Check",
                                            CssClass = "GridSelectionCell",
                                        };
                                tableRowResultList.Columns.Add(tablecolumnCheck);
                                {
                                    // Declaration of MVCViewCheckBox element.
                                    MVCViewCheckBox checkBox = new MVCViewCheckBox();
                                    // The Id gets the row index appended, so every checkbox id is
                                    // unique; for row index 3 the id ends in chkCheck_3.
                                    checkBox.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_c" +
                                        "hkCheck_" + (rowIdxResultList).ToString();
                                    checkBox.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                                    // The Name carries no row index, so every row's checkbox posts
                                    // under one shared field name.
                                    checkBox.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_c" +
                                        "hkCheck";
                                    // The box is pre-ticked only when SalesContractsSelected has a
                                    // value and one of its entries equals this item's Id value.
                                    // This keeps selections ticked when the grid is rebuilt. With
                                    // no selection list, every box starts unticked.
                                    checkBox.IsChecked = ((this.Model.SalesContractsSelected.HasValue && this.Model.SalesContractsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))));
                                    checkBox.Controller = this;
                                    tablecolumnCheck.Elements.Add(checkBox);
                                }
                                {
                                    // Declaration of MVCViewHidden element.
                                    MVCViewHidden rowValueHidden = new MVCViewHidden();
                                    // The hidden field's Id is also made unique per row with the
                                    // row index, for example tdCheck_3_chkCheck_hdfRowValue for
                                    // row 3.
                                    rowValueHidden.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_t" +
                                        "dCheck_" + (rowIdxResultList).ToString() + "_chkCheck_hdfRowValue";
                                    // Like the checkbox, the hidden field shares one Name across
                                    // all rows. Each row therefore posts one hdfRowValue carrying
                                    // its contract id.
                                    rowValueHidden.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_h" +
                                        "dfRowValue";
                                    rowValueHidden.Value = item.Value.Id;
                                    rowValueHidden.Controller = this;
                                    tablecolumnCheck.Elements.Add(rowValueHidden);
                                }
                                // HeaderId points at the contract-name header declared above, and
                                // the cell takes the same 20% width.
                                MVCViewGridColumn tablecolumnContractNameCol = new MVCViewGridColumn(tableRowResultList)
                                        {
                                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCon" +
                                                "tractNameCol",
                                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                                                "tractNameCol",
                                            Width = new System.Web.UI.WebControls.Unit("20%"),
                                        };
                                tableRowResultList.Columns.Add(tablecolumnContractNameCol);
                                {
                                    // Declaration of MVCViewSpan element.
                                    MVCViewSpan contractNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractNameColMatchingResultReferenceElement(tablecolumnContractNameCol, item, rowIdxResultList);
                                    tablecolumnContractNameCol.Elements.Add(contractNameSpan);
                                }
                                // Buyer cell. Its HeaderId matches the buyer header's Id.
                                MVCViewGridColumn tablecolumnContractBuyerNameCol = new MVCViewGridColumn(tableRowResultList)
                                        {
                                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCon" +
                                                "tractBuyerNameCol",
                                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                                                "tractBuyerNameCol",
                                            Width = new System.Web.UI.WebControls.Unit("20%"),
                                        };
                                tableRowResultList.Columns.Add(tablecolumnContractBuyerNameCol);
                                {
                                    // Declaration of MVCViewSpan element.
                                    MVCViewSpan buyerNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractBuyerNameColMatchingResultBuyerNameElement(tablecolumnContractBuyerNameCol, item, rowIdxResultList);
                                    tablecolumnContractBuyerNameCol.Elements.Add(buyerNameSpan);
                                }
                                // Operation cell. Its HeaderId matches the business-operation
                                // header's Id.
                                MVCViewGridColumn tablecolumnContractOperationNameCol = new MVCViewGridColumn(tableRowResultList)
                                        {
                                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCon" +
                                                "tractOperationNameCol",
                                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                                                "tractOperationNameCol",
                                            Width = new System.Web.UI.WebControls.Unit("20%"),
                                        };
                                tableRowResultList.Columns.Add(tablecolumnContractOperationNameCol);
                                {
                                    // Declaration of MVCViewSpan element.
                                    MVCViewSpan operationNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractOperationNameColMatchingResultOperationNameElement(tablecolumnContractOperationNameCol, item, rowIdxResultList);
                                    tablecolumnContractOperationNameCol.Elements.Add(operationNameSpan);
                                }
                                // Contract type cell, linked to its header through the
                                // thContractTypeCol HeaderId.
                                MVCViewGridColumn tablecolumnContractTypeCol = new MVCViewGridColumn(tableRowResultList)
                                        {
                                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCon" +
                                                "tractTypeCol",
                                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                                                "tractTypeCol",
                                            Width = new System.Web.UI.WebControls.Unit("20%"),
                                        };
                                tableRowResultList.Columns.Add(tablecolumnContractTypeCol);
                                {
                                    // Declaration of MVCViewSpan element.
                                    MVCViewSpan contractTypeSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractTypeColMatchingResultTypeElement(tablecolumnContractTypeCol, item, rowIdxResultList);
                                    tablecolumnContractTypeCol.Elements.Add(contractTypeSpan);
                                }
                                // State cell, the last of the five data columns, linked to the
                                // state header through thContractStateCol.
                                MVCViewGridColumn tablecolumnContractStateCol = new MVCViewGridColumn(tableRowResultList)
                                        {
                                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCon" +
                                                "tractStateCol",
                                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCon" +
                                                "tractStateCol",
                                            Width = new System.Web.UI.WebControls.Unit("20%"),
                                        };
                                tableRowResultList.Columns.Add(tablecolumnContractStateCol);
                                {
                                    // Declaration of MVCViewSpan element.
                                    MVCViewSpan stateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractStateColMatchingResultStateElement(tablecolumnContractStateCol, item, rowIdxResultList);
                                    tablecolumnContractStateCol.Elements.Add(stateSpan);
                                }
                                // The row now holds six columns in header order: the check cell
                                // plus the five spans.
                                return tableRowResultList;
                            });
                // Wraps the MatchingResult collection and the factory above. The rows creator
                // produces one row per item in the collection, each built by the lambda.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModel>(base.Model.MatchingResult, rowCreatorResultList);
                // The node identifier is set only when MatchingResult exists and is enabled.
                // Otherwise the model node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled))
                {
                    MVCViewElementNodeIdentifier spanMatchingResultTitleIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The identifier takes the grid's element Id as its name, tying the
                    // MatchingResult model node to this grid element.
                    spanMatchingResultTitleIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    this.Model.MatchingResult.NodeId = spanMatchingResultTitleIdentifier;
                }
            }
        }
    }
}

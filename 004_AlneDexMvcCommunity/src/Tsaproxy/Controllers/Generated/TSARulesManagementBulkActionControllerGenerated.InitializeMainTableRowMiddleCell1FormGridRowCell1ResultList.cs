/*
 * Builds, once per controller instance, the multi-select grid that lists rule search results and
 * binds it to Model.MatchingResult under its parent form cell. When the result node holds a value,
 * two paginators share one page-change postback action, and the paging-style link is attached.
 * Five header columns follow, two of them carrying sort buttons whose call-action arguments record
 * the current search state. A row creator then makes one row per result item: a checkbox and
 * hidden id, plus three cells filled by sibling Initialize methods that receive the column, the
 * item and the row index. Last, an enabled result node is given an identifier named after the
 * grid.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the grid is built. The parent
        /// cell field is read only during the first call. Whatever that field holds at that moment
        /// becomes the grid's ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The null check makes every later call a no-op. Values copied into literal arguments
            // below (search criteria, page number, paging style) keep what they held on the first
            // call. The row data does not, because it is read through the ValueNode delegate.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single empty wrapper instance is assigned to both HelpText and Title, so the
                // two properties hold the same object.
                StringValueWrapper helpString;
                helpString = new StringValueWrapper("");
                // ValueNode is a delegate rather than a stored value, so Model.MatchingResult is
                // read each time the grid asks for it, not once here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = delegate () { return Model.MatchingResult; },
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    HelpText = helpString,
                    Title = helpString,
                    IsMultiSelection = true
                };
                // Paging is set up only when the result node has a value. With no value, the grid
                // gets no paginators and no ChangePagingStyleButton.
                if (Model.MatchingResult.Value != null)
                {
                    // Each paginator gets its own trigger, built from ChildNodesCount,
                    // HasMoreChildNodes and the arguments returned by GetAllMvcViewArguments() at
                    // this point. Both post back to the same ResultListGoToPage action.
                    MVCViewNumberedPaginatorGrid firstPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) { PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "TSARulesManagementBulkAction", Arguments = GetAllMvcViewArguments() } };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(firstPaginator);
                    MVCViewGradualBindPaginatorGrid secondPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) { PostBackTrigger = new MVCViewElementPostBackTrigger() { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "TSARulesManagementBulkAction", Arguments = GetAllMvcViewArguments() } };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(secondPaginator);
                    // Both paginators stay in the Paginators list, but the gradual-bind one, added
                    // second, is made active. The numbered one is still present.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = secondPaginator;
                    // The next line reads the paging-style link field, so this initializer call
                    // has to run before that assignment.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The column widths add up to 96%: 5% here, 40% for rule name, 30% for provider,
                // 20% for state and 1% for detail. This checkbox header has no text and no sort
                // button.
                MVCViewGridHeaderColumn checkHeader = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%") };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeader);
                // The sort button sends an AJAX call to ResultListOrderBy with columnId
                // "RuleNameCol". It also sends literal copies of the search criteria, page number,
                // paging style, perspective and flags as they stand now. The selection argument
                // names this grid through GetId with MultiSelection true, so the checked rows
                // travel with the sort request.
                MVCViewGridHeaderColumn ruleNameHeader = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRuleNameCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRuleNameCol", Text = new StringValueWrapper("Rule Name"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = { new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "TSARulesManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "RuleNameCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument { Name = "Provider", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Provider } }, new MVCViewArgument { Name = "EventUniqueId", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EventUniqueId } }, new MVCViewArgument { Name = "Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } }, new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } } }) } } }, Width = new System.Web.UI.WebControls.Unit("40%") };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ruleNameHeader);
                // DisplayOrderBy is false and no OrderByButton is set, so the provider column
                // offers no sorting.
                MVCViewGridHeaderColumn providerHeader = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderCol", Text = new StringValueWrapper("TS Provider"), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("30%") };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(providerHeader);
                // Same argument list as the rule-name button except columnId "StateCol". Apart
                // from that, this header differs only in its key, id, text and its 20% width.
                MVCViewGridHeaderColumn stateHeader = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Text = new StringValueWrapper("State"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = { new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "TSARulesManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "StateCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument { Name = "Provider", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Provider } }, new MVCViewArgument { Name = "EventUniqueId", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EventUniqueId } }, new MVCViewArgument { Name = "Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } }, new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } } }) } } }, Width = new System.Web.UI.WebControls.Unit("20%") };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(stateHeader);
                // Null key, empty text and 1% width: a narrow header over the per-row detail link.
                MVCViewGridHeaderColumn detailHeader = new MVCViewGridHeaderColumn(null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("1%") };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailHeader);
                ((MVCViewElementCallActionTrigger)ruleNameHeader.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name" + SwapSortOrder<TSARuleIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                // The rule-name button's CSS class follows the current order. ORDER_BY_ASC gives
                // "OrderByButtonASC" and ORDER_BY_DESC gives "OrderByButtonDESC"; any other value,
                // such as a state ordering, falls back to "OrderByButton". The "sort" argument
                // appended just above is "Name" joined to SwapSortOrder of that same order value.
                if (Model.SearchCriteria.Value.OrderParam.Value == TSARuleIndexedSearchOrderParamDataContract.ORDER_BY_ASC)
                    ruleNameHeader.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == TSARuleIndexedSearchOrderParamDataContract.ORDER_BY_DESC)
                    ruleNameHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                else ruleNameHeader.OrderByButton.CssClass = "OrderByButton";
                ((MVCViewElementCallActionTrigger)stateHeader.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "ActivationState" + SwapSortOrder<TSARuleIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                // The state button checks only the two state orderings. With ORDER_BY_STATE_DESC
                // it gets "OrderByButtonDESC" while the rule-name button falls back to plain
                // "OrderByButton". With ORDER_BY_ASC the state button is plain.
                if (Model.SearchCriteria.Value.OrderParam.Value == TSARuleIndexedSearchOrderParamDataContract.ORDER_BY_STATE_ASC)
                    stateHeader.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == TSARuleIndexedSearchOrderParamDataContract.ORDER_BY_STATE_DESC)
                    stateHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                else stateHeader.OrderByButton.CssClass = "OrderByButton";
                {
                    // The row creator is a lambda taking the row index and the result item. Every
                    // element it builds is created fresh per row, so nothing is shared between
                    // rows.
                    MVCViewGridRowCreator<TSARuleIndexedSearchQueryResultSetModelValueNode> rowCreator;
                    rowCreator = new MVCViewGridRowCreator<TSARuleIndexedSearchQueryResultSetModelValueNode>((int rowIdxResultList, TSARuleIndexedSearchQueryResultSetModelValueNode item) =>
                    {
                        // A row's visibility is copied from the grid when the row is created. A
                        // later change to the grid's IsVisible does not reach rows that already
                        // exist.
                        MVCViewGridRow row1 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
                        row1.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        MVCViewGridColumn checkColumn;
                        MVCViewCheckBox columnElement1;
                        MVCViewHidden columnElement2;
                        MVCViewGridColumn ruleNameColMatchingResult;
                        MVCViewSpan columnElement3;
                        MVCViewGridColumn providerColMatchingResult;
                        MVCViewSpan columnElement4;
                        MVCViewGridColumn stateColMatchingResult;
                        MVCViewSpan columnElement5;
                        MVCViewGridColumn detailColMatchingResult;
                        MVCViewLink columnElement6;
                        // Each cell's HeaderId must match the Id given to its header column above,
                        // which ties the cell to that header.
                        checkColumn = new MVCViewGridColumn(row1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell" };
                        row1.Columns.Add(checkColumn);
                        // A box renders checked only when TSARulesSelected has a value and one of
                        // its entries equals this item's Id value; with no selection, every box is
                        // unchecked. The element Id carries the row index, for example
                        // "_chkCheck_3" for row 3, while the Name is the same on every row.
                        columnElement1 = new MVCViewCheckBox(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), IsVisible = BooleanValueWrapper.TRUE, Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", IsChecked = Model.TSARulesSelected.HasValue && Model.TSARulesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)), Controller = this };
                        checkColumn.Elements.Add(columnElement1);
                        // This hidden field carries the item's Id next to the checkbox. Like the
                        // checkbox, its Id is made unique per row and its Name is the same on
                        // every row.
                        columnElement2 = new MVCViewHidden(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.Id, Controller = this };
                        checkColumn.Elements.Add(columnElement2);
                        ruleNameColMatchingResult = new MVCViewGridColumn(row1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRuleNameCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRuleNameCol", Width = new System.Web.UI.WebControls.Unit("40%") };
                        row1.Columns.Add(ruleNameColMatchingResult);
                        // The cell's content comes from a sibling method. It receives the column,
                        // the item and the row index, so it can parent its element and give it a
                        // per-row id.
                        columnElement3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRuleNameColMatchingResultNameElement(ruleNameColMatchingResult, item, rowIdxResultList);
                        ruleNameColMatchingResult.Elements.Add(columnElement3);
                        providerColMatchingResult = new MVCViewGridColumn(row1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProviderCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderCol", Width = new System.Web.UI.WebControls.Unit("30%") };
                        row1.Columns.Add(providerColMatchingResult);
                        // The provider cell follows the same pattern: its width matches the 30%
                        // header and a sibling method builds its content from the item.
                        columnElement4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderColMatchingResultProviderElement(providerColMatchingResult, item, rowIdxResultList);
                        providerColMatchingResult.Elements.Add(columnElement4);
                        stateColMatchingResult = new MVCViewGridColumn(row1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Width = new System.Web.UI.WebControls.Unit("20%") };
                        row1.Columns.Add(stateColMatchingResult);
                        // The state cell is built by its own sibling method. The header above
                        // controls how this column sorts, not what the cell shows.
                        columnElement5 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(stateColMatchingResult, item, rowIdxResultList);
                        stateColMatchingResult.Elements.Add(columnElement5);
                        detailColMatchingResult = new MVCViewGridColumn(row1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Width = new System.Web.UI.WebControls.Unit("1%") };
                        row1.Columns.Add(detailColMatchingResult);
                        // The detail link comes from a sibling method that gets the item and row
                        // index. The link's target is decided there, not here.
                        columnElement6 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColMatchingResult, item, rowIdxResultList);
                        detailColMatchingResult.Elements.Add(columnElement6);
                        return row1;
                    });
                    // The grid gets its rows from this collection creator, which pairs the
                    // MatchingResult node with the per-item lambda above.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TSARuleIndexedSearchQueryResultSetModelValueNode, TSARuleIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
                    // Only an enabled result node is given a NodeId. For a disabled node, NodeId
                    // is left as it was.
                    if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier matchingResultId;
                        // The identifier wraps the result node and is named with the grid's Id
                        // string, so the node carries the same name as the grid it fills.
                        matchingResultId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                        matchingResultId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        Model.MatchingResult.NodeId = matchingResultId;
                    }
                }
            }
        }
    }
}

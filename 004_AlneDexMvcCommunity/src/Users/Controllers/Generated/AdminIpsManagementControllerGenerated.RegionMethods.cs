/*
 * Builds the result grid for the IP search page and keeps it in a controller field, so later calls
 * reuse it. The grid shows only outside custom search mode. When a result set exists, the grid
 * gets two paginators and a paging-style switch link. It then gets three header columns, of which
 * only IP can be sorted. A row creator turns each result item into an IP, Name and date cell. The
 * model's result node is then tagged with the grid's name.
 */
using System;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    ///     Represents a MVCController
    /// </summary>
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.AdminIpsManagementModel>
    {  
        #region Region : Methods

        /// <summary>
        ///    Construct View Elements
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            StringValueWrapper emptyStr;
            MVCViewNumberedPaginatorGrid grdResultListnumberedPaginator;
            MVCViewGradualBindPaginatorGrid grdResultListgradualPaginator;
            MVCViewGridHeaderColumn grdResultListIPCol;
            MVCViewElementCallActionTrigger grdResultListIPColMVCViewElementCallActionTrigger1;
            MVCViewGridHeaderColumn grdResultListNameCol;
            MVCViewGridHeaderColumn grdResultListVersionDateCol;
            MVCViewGridRowCreator<AdminIpsSearchQueryResultSetModelValueNode> newMVCViewGridRowCreatorFunc;
            MVCViewElementNodeIdentifier grdResultListMatchingResulteleID;
            // The grid is built only while this field is null. Later calls do nothing, so the
            // triggers and arguments keep the model values read on the first call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
            // Initialize emptyStr
            emptyStr = new StringValueWrapper(@"");
            // Initialize grdResultList
            var grdResultListISVisibleDelegate = new Func<Nullable<bool>>(()=> !Model.CustomSearchMode.Value.Value);
            // IsVisible and ValueNode are delegates, so the visibility check and the result node
            // are read from the model when queried, not fixed here. The grid shows only when
            // CustomSearchMode is false.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid(@"Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
            {
                Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = new Func<INode>(()=>Model.MatchingResult), IsVisible = new DelegateValueWrapper<Nullable<bool>>(grdResultListISVisibleDelegate), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = emptyStr, Title = emptyStr, TableCssClass = @"FenlalioGrid", IsSelectable = false
            };
            // With no result value the grid gets no paginators and no ChangePagingStyleButton.
            // Both paginators take the same child count and more-children flag, and post back to
            // ResultListGoToPage with the full set of view arguments.
            if(Model.MatchingResult.Value != null)
            {
                // Initialize grdResultList numberedPaginator
                grdResultListnumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger = new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME, ActionName = @"ResultListGoToPage", ControllerName = @"AdminIpsManagement", Arguments = GetAllMvcViewArguments()
                    }
                };
                // The numbered paginator is registered first but is not made active.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListnumberedPaginator);
                // Initialize grdResultList gradualPaginator
                grdResultListgradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger = new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME, ActionName = @"ResultListGoToPage", ControllerName = @"AdminIpsManagement", Arguments = GetAllMvcViewArguments()
                    }
                };
                // The gradual-bind paginator is added second and then made active, so it is the
                // default paging style when results exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListgradualPaginator);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grdResultListgradualPaginator;
                // This call fills the paging-style link field that is assigned to
                // ChangePagingStyleButton just below. It has to run before that assignment, or the
                // button would take whatever the field held before.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                // Initialize grdResultList ChangePagingStyleButton
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
            }
            // Initialize grdResultListIPCol
            grdResultListIPCol = new MVCViewGridHeaderColumn(@"Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIPCol")
            {
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIPCol", Text = new StringValueWrapper(@"IP"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null)
                {
                Controller = this, Text = new StringValueWrapper(@"&nbsp;")
                }
            };
            // Initialize grdResultListIPCol OnClick MVCViewElementCallActionTrigger1
            grdResultListIPColMVCViewElementCallActionTrigger1 = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME, ControllerName = @"AdminIpsManagement", ActionName = @"ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = @"columnId", Value = new MVCViewLiteralArgumentValue() { Value = @"IPCol" } }, new MVCViewArgument() { Name = @"AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = @"PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } }, new MVCViewArgument() { Name = @"StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = @"EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = @"CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = @"DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = @"OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = @"SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } }, new MVCViewArgument() { Name = @"IP", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.IP } } })
            };
            // Clicking the IP order button fires an Ajax call to ResultListOrderBy. It sends
            // columnId IPCol plus the current search criteria, page, indexes, paging style and
            // flags, so the server can rerun the same search in a new order. These values are
            // copied as literals when the trigger is built.
            grdResultListIPCol.OrderByButton.OnClick.Add(grdResultListIPColMVCViewElementCallActionTrigger1);
            // The widths set here and on the other two headers are 30%, 40% and 30%, adding up to
            // 100%. The row cells below use the same widths so cells line up under their headers.
            grdResultListIPCol.Width = new Unit(@"30%");
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListIPCol);
            // Initialize grdResultListNameCol
            grdResultListNameCol = new MVCViewGridHeaderColumn(@"Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
            {
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Text = new StringValueWrapper(@"Name"), DisplayOrderBy = false, Width = new Unit(@"40%")
            };
            // Name has DisplayOrderBy set to false, so it has no order button and cannot be sorted
            // from the grid.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListNameCol);
            // Initialize grdResultListVersionDateCol
            grdResultListVersionDateCol = new MVCViewGridHeaderColumn(@"Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol")
            {
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol", Text = new StringValueWrapper(@"Registered Date and Time"), DisplayOrderBy = false, Width = new Unit(@"30%")
            };
            // The date column, labelled Registered Date and Time, is also not sortable.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListVersionDateCol);
            // The sort argument is added after the trigger is built. Its value is IP followed by
            // whatever SwapSortOrder returns for the current order parameter, so it depends on the
            // order in force at build time.
            grdResultListIPColMVCViewElementCallActionTrigger1.Arguments.Add(new MVCViewArgument() { Name = @"sort", Value = new MVCViewLiteralArgumentValue() { Value = @"IP" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
            // The button's CSS class shows the opposite of the current IP order. With IPDesc in
            // force the class is OrderByButtonASC.
            if(Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.AdminIpsSearchOrderParamDataContract.IPDesc)
            {
                grdResultListIPCol.OrderByButton.CssClass = @"OrderByButtonASC";
            }
            else
            {
                // With IPAsc in force the class is OrderByButtonDESC.
                if(Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Users.AdminIpsSearchOrderParamDataContract.IPAsc)
                {
                    grdResultListIPCol.OrderByButton.CssClass = @"OrderByButtonDESC";
                }
                else
                {
                    // Any other order, such as sorting by a different key, gets the neutral
                    // OrderByButton class.
                    grdResultListIPCol.OrderByButton.CssClass = @"OrderByButton";
                }
            }
            // Initialize MVCViewGridRowCreator newMVCViewGridRowCreatorFunc
            newMVCViewGridRowCreatorFunc = new MVCViewGridRowCreator<AdminIpsSearchQueryResultSetModelValueNode>((rowIdxResultList,
            item)=>{
                // The row creator is called once per result item with its row index. Each row is a
                // child of the grid and gets its cells in the same order as the header columns.
                MVCViewGridRow kvp = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                {
                Controller = this
                };
                // The row takes the grid's own IsVisible wrapper, so every row follows the grid's
                // custom-search-mode visibility.
                kvp.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                // The cell Id ends in the header's th suffix, and HeaderId matches the IP header's
                // Id exactly. This links each cell to its column header.
                MVCViewGridColumn IPCol = new MVCViewGridColumn(kvp, null)
                {
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIPCol", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIPCol", Width = new Unit(@"30%")
                };
                // The column must be added to the row before its content, because the element
                // initializer receives this column as its parent.
                kvp.Columns.Add(IPCol);
                // The span's content comes from a separate initializer that is given the column,
                // the current item and the row index, so each row binds to its own item.
                MVCViewSpan IPColMatchingResultIP = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIPColMatchingResultIPElement(IPCol, item, rowIdxResultList);
                IPCol.Elements.Add(IPColMatchingResultIP);
                MVCViewGridColumn NameCol = new MVCViewGridColumn(kvp, null)
                {
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Width = new Unit(@"40%")
                };
                kvp.Columns.Add(NameCol);
                // The Name cell follows the same pattern, with the span built from the item for
                // this row.
                MVCViewSpan NameColMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(NameCol, item, rowIdxResultList);
                NameCol.Elements.Add(NameColMatchingResultName);
                MVCViewGridColumn VersionDateCol = new MVCViewGridColumn(kvp, null)
                {
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol", Width = new Unit(@"30%")
                };
                kvp.Columns.Add(VersionDateCol);
                // The date cell holds a date-time box instead of a span, built from the same item
                // and row index.
                MVCViewDateTimeBox VersionDate = InitializeVersionDateElement(VersionDateCol, item, rowIdxResultList);
                VersionDateCol.Elements.Add(VersionDate);
                // The finished row holds exactly three columns, IP, Name and date, in header
                // order.
                return kvp;
            });
            // Initialize grdResultList RowCreator
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdminIpsSearchQueryResultSetModelValueNode, AdminIpsSearchQueryResultSetModel>(Model.MatchingResult,  newMVCViewGridRowCreatorFunc);
            // Initialize grdResultListMatchingResult ID
            if(!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
            {
                // The node identifier is only created when MatchingResult is non-null and enabled.
                // Its Name is the grid's Id without the page prefix.
                grdResultListMatchingResulteleID = new MVCViewElementNodeIdentifier(Model.MatchingResult)
                {
                Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"
                };
                // Storing the identifier as the model node's NodeId ties the result node to this
                // grid's element name.
                Model.MatchingResult.NodeId = grdResultListMatchingResulteleID;
            }
            }
    }
    #endregion  Region : Methods
}
}

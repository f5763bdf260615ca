/*
 * Lazily builds the result-list grid for the team management view, bound to Model.MatchingResult
 * and shown only while custom search mode is off. The first call creates the grid and, only when a
 * result set exists, adds a numbered paginator, a gradual-bind paginator and the paging-style
 * link. It then adds three header columns (a sortable Name column and two narrow unlabeled ones)
 * and installs a row creator that fills each row with a name span, an edit link and a view link.
 * Paging posts back to ResultListGoToPage, while sorting calls ResultListOrderBy through Ajax.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.Teams;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    /// <summary>
    /// Generated class for controller EvaluationTeamManagementController and view name EvaluationTeamManagement defined in Client package EvaluationManagement.Teams
    /// </summary>
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {

        #region Control declarations
        /// <summary>
        /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListElement control initialization
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Initialization runs only while the field is null, so later calls keep the existing
            // grid; if MatchingResult becomes non-null after the first call, no paginators are
            // added.
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null )
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper currentId = new StringValueWrapper("");
                // ValueNode and IsVisible are delegates, so they read the model each time they are
                // evaluated rather than capturing the current values; the grid is visible exactly
                // when CustomSearchMode holds false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                        ValueNode = () =>  Model.MatchingResult,
                        IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = currentId,
                        Title = currentId,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = false
                    };
                // With a null result set the grid gets no paginators and no paging-style button;
                // the header columns and row creator below are still set up.
                if ( !( ( Model.MatchingResult.Value == null ) ) )
                {
                    // generate paginator
                    MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                        {
                            PostBackTrigger = new MVCViewElementPostBackTrigger()
                            {
                                AreaName = AREA_NAME,
                                ActionName = "ResultListGoToPage",
                                ControllerName = "EvaluationTeamManagement",
                                Arguments = this.GetAllMvcViewArguments()
                            }
                        };
                    // The numbered paginator is registered first but stays inactive; it remains in
                    // the list as the alternative style.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
                    // Built from the same child count and HasMoreChildNodes flag as the numbered
                    // paginator, and its trigger carries the same view arguments, collected at
                    // this point.
                    MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                        {
                            PostBackTrigger = new MVCViewElementPostBackTrigger()
                            {
                                AreaName = AREA_NAME,
                                ActionName = "ResultListGoToPage",
                                ControllerName = "EvaluationTeamManagement",
                                Arguments = this.GetAllMvcViewArguments()
                            }
                        };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginator);
                    // Gradual-bind paging is the initial active style.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginator;
                    // end generate paginator
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The initializer called just above fills the link field, so it must run
                    // before this assignment or the grid would receive the field's previous value.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The Id set here is the HeaderId that each row's name cell refers to. The order
                // button's text is a non-breaking space, so its appearance comes only from the
                // CssClass chosen below.
                MVCViewGridHeaderColumn nameHeaderColumn = new MVCViewGridHeaderColumn("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                        Text = new StringValueWrapper("Name"),
                        DisplayOrderBy = true,
                        OrderByButton = new MVCViewButton()
                            {
                                Controller = this,
                                Text = new StringValueWrapper("&nbsp;")
                            }
                    };
                // Every argument is a literal snapshot of the search criteria, paging state and
                // flags taken now. Because the grid is built once, these values stay as they were
                // at first initialization, and the sort argument is added later.
                MVCViewElementCallActionTrigger orderByTrigger = new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "EvaluationTeamManagement",
                            ActionName = "ResultListOrderBy",
                            UseAjax = true,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){ Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "NameCol"} }, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search} }, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = Model.PageNumber} }, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx} }, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx} }, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle} }, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams} }, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam} }, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted} }, new MVCViewArgument(){ Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name} } })
                        };
                    // Clicking the Name header's order button fires the Ajax sort call.
                    nameHeaderColumn.OrderByButton.OnClick.Add(orderByTrigger);
                    // This 30% width matches the width given to each row's name cell.
                    nameHeaderColumn.Width = new Unit("30%");
                // Header columns are added in the order Name, Edit, View, which must match the
                // order in which the row creator adds cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(nameHeaderColumn);
                // The edit column has no caption and no sorting, and is kept narrow at 1%.
                MVCViewGridHeaderColumn editHeaderColumn = new MVCViewGridHeaderColumn()
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                        Text = new StringValueWrapper(""),
                        DisplayOrderBy = false,
                        Width = new Unit("1%")
                    };
                // Second header, matching the edit cell added second in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(editHeaderColumn);
                // The view column is configured the same way as the edit column.
                MVCViewGridHeaderColumn viewHeaderColumn = new MVCViewGridHeaderColumn()
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol",
                        Text = new StringValueWrapper(""),
                        DisplayOrderBy = false,
                        Width = new Unit("1%")
                    };
                // Third header, matching the view cell added last in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewHeaderColumn);
                // The sort value is "Name" joined to whatever SwapSortOrder returns for the
                // current OrderParam, so it depends on the current order at build time.
                orderByTrigger.Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue(){ Value = "Name"+SwapSortOrder<EvaluationTeamSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}});
                // The button's CSS class shows the current order: NameAsc gives the ASC class,
                // NameDesc gives the DESC class, and any other order param gives the neutral
                // class.
                if ( Model.SearchCriteria.Value.OrderParam.Value == EvaluationTeamSearchOrderParamDataContract.NameAsc )
                {
                    // Current order is ascending by name.
                    nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reached when the order is not NameAsc.
                    if ( Model.SearchCriteria.Value.OrderParam.Value == EvaluationTeamSearchOrderParamDataContract.NameDesc )
                {
                        // Current order is descending by name.
                        nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                {
                        // Sorting is on some other key or none, so the Name button shows no
                        // direction.
                        nameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The lambda receives a row index and one result item and returns a complete row.
                MVCViewGridRowCreator<EvaluationTeamSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<EvaluationTeamSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {
                        // Each row reuses the grid's own IsVisible wrapper, so rows hide and show
                        // together with the grid.
                        MVCViewGridRow addedRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
                        {
                            Controller = this,
                            IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                        };
                        // Cell Ids are the same constant for every row; HeaderId links the cell to
                        // the Name header defined above.
                        MVCViewGridColumn nameColumn = new MVCViewGridColumn(addedRow){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Width = new Unit("30%")};
                        addedRow.Columns.Add(nameColumn);
                        // Each cell's content comes from its own initializer, which gets the
                        // column, the item and the row index so it can bind to that item.
                        MVCViewSpan nameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(nameColumn, item, rowIdxResultList);
                        nameColumn.Elements.Add(nameElement);
                        // Second cell, tied to the edit header.
                        MVCViewGridColumn editColumn = new MVCViewGridColumn(addedRow){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol", Width = new Unit("1%")};
                        addedRow.Columns.Add(editColumn);
                        // The edit link is built per item.
                        MVCViewLink editLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColumn, item, rowIdxResultList);
                        editColumn.Elements.Add(editLink);
                        // Third cell, tied to the view header.
                        MVCViewGridColumn viewColumn = new MVCViewGridColumn(addedRow){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol", Width = new Unit("1%")};
                        addedRow.Columns.Add(viewColumn);
                        // The view link is built per item, like the edit link.
                        MVCViewLink viewLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(viewColumn, item, rowIdxResultList);
                        viewColumn.Elements.Add(viewLink);
                        // The row holds three cells in the same order as the header columns.
                        return addedRow;
                    });
                // The rows creator pairs the MatchingResult collection node with the per-row
                // lambda, so rows are generated from that collection's items.
                MVCViewGridCollectionValueNodeRowsCreator<EvaluationTeamSearchQueryResultSetModelValueNode, EvaluationTeamSearchQueryResultSetModel> rowsCreator = new MVCViewGridCollectionValueNodeRowsCreator<EvaluationTeamSearchQueryResultSetModelValueNode, EvaluationTeamSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
                // Without a RowCreator the grid would have headers but no data rows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = rowsCreator;
                // Register id to be displayed in UI
                if ( !object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled )
                {
                    // The node id is set only when MatchingResult exists and is enabled, and its
                    // Name equals the grid's Id, which ties the model node to this grid element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult){Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"};  Model.MatchingResult.NodeId = nodeIdentifier;
                }
            }
        }
        #endregion
    }
}

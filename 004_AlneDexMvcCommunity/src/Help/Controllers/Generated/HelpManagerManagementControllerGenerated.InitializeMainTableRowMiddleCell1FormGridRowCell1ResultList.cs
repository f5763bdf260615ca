/*
 * Builds the search-result grid for the help manager page once and keeps it in a field so that
 * later calls reuse it. The grid reads its rows from Model.MatchingResult and is shown only while
 * custom search mode is off. When a result set exists, it gets a numbered paginator and a
 * gradual-bind paginator, with the gradual-bind one active, plus a link for changing the paging
 * style. It has four header columns: two sortable ones whose order-by buttons call
 * ResultListOrderBy over AJAX with the current search state, and two narrow unlabeled ones. A
 * row-creator delegate builds each row's four cells through per-cell initializer methods and wires
 * quick-preview triggers for click and hover.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementModel>
    {
        /// <summary>
        /// Safe to call more than once, because all work happens only while the grid field is still
        /// null. The parent cell field is read here at construction time, so the parent cell's
        /// initializer has to run before this one, or the grid is given a null ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() //grdResultList
        {
            // Once the field is set, later calls return at once and keep the first grid. Every
            // trigger argument below is captured as a literal from the model at build time, so
            // later changes to the model are not picked up by calling this again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single empty-string wrapper serves as the grid's HelpText and Title and as the
                // header text of the Edit and Details columns.
                var optResultListColumnsEmptyString = new StringValueWrapper("");
                // ValueNode and IsVisible are delegates, so the bound result node and the
                // custom-search flag are read when the grid asks for them, not when the grid is
                // constructed.
                var grdResultList = new MVCViewGrid("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") //grdResultList
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", //grdResultList
                    ValueNode = () => Model.MatchingResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, //tblFormGridRowCell1
                    HelpText = optResultListColumnsEmptyString,
                    Title = optResultListColumnsEmptyString,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // The grid is stored before the paginators and the row creator are built, because
                // the paginator constructors and the row lambda all read this field rather than
                // the local variable.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grdResultList; //grdResultList

                // With no result set there are no paginators and no change-paging-style link. The
                // row creator and the header columns are still set up below.
                if (Model.MatchingResult.Value != null)
                {
                    // The paginator takes the item count and the has-more flag straight from the
                    // result node. Its post-back goes to ResultListGoToPage with whatever
                    // GetAllMvcViewArguments returns at this moment.
                    var optMatchingResultGridPaginatorAnyPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "HelpManagerManagement",
                            Arguments = GetAllMvcViewArguments()
                        },
                    };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(optMatchingResultGridPaginatorAnyPaginator); //grdResultList

                    // The second paginator is built from the same count, has-more flag, grid and
                    // post-back action as the numbered one. Only its type differs.
                    var optMatchingResultGridPaginatorAnyPaginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "HelpManagerManagement",
                            Arguments = GetAllMvcViewArguments()
                        },
                    };
                    // Both paginators stay in the grid's Paginators list, and the one assigned as
                    // ActivePaginator on the next line is the one in effect at first.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(optMatchingResultGridPaginatorAnyPaginator2); //grdResultList
                    // The gradual-bind paginator starts as the active one, even though the
                    // numbered paginator was added first.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = optMatchingResultGridPaginatorAnyPaginator2; //grdResultList

                    // The link's initializer has to run first, because the next line reads the
                    // field that the initializer fills in.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle; //grdResultList
                }

                // The Id ending in thPageIdCol must stay identical to the HeaderId given to the
                // Page Id cell in each row, because that shared value ties cells to their header.
                // The order-by button's CssClass is set further down, once the current sort order
                // has been checked.
                var optPageIdCol = new MVCViewGridHeaderColumn("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol") //grdResultList
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageIdCol", //grdResultList
                    Text = new StringValueWrapper("Page Id"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this
                        , Text = new StringValueWrapper("&nbsp;")
                    }
                }; //grdResultList
                // The order-by call resends the whole search state as literal values taken now:
                // the words, page number, index range, paging style, advanced-params flag, order,
                // executed flag and the three filter fields. columnId names the column, and a sort
                // argument is appended to this collection later.
                var optPageIdColOrderByTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerManagement",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "PageIdCol" } },
                        new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } },
                        new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
                        new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
                        new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
                        new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
                        new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
                        new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
                        new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
                        new MVCViewArgument { Name = "PageId", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.PageId } },
                        new MVCViewArgument { Name = "PageTitle", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.PageTitle } },
                        new MVCViewArgument { Name = "UrlForWiki", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UrlForWiki } }
)
                };
                // Clicking the column's order-by button fires the AJAX call to ResultListOrderBy.
                optPageIdCol.OrderByButton.OnClick.Add(optPageIdColOrderByTrigger);
                // Header columns are added in this order: Page Id, Page Title, Edit, Details. Each
                // row adds its cells in the same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(optPageIdCol); //grdResultList

                // Same pattern as the Page Id column. The Id ending in thPageTitleCol has to match
                // the HeaderId of the Page Title cell in each row.
                var optPageTitleCol = new MVCViewGridHeaderColumn("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageTitleCol") //grdResultList
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageTitleCol", //grdResultList
                    Text = new StringValueWrapper("Page Title"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this
                        , Text = new StringValueWrapper("&nbsp;")
                    }
                }; //grdResultList
                // Same argument set as the Page Id trigger, apart from columnId, which is
                // PageTitleCol here.
                var optPageTitleColOrderByTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HelpManagerManagement",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "PageTitleCol" } },
                        new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } },
                        new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
                        new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
                        new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
                        new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
                        new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
                        new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
                        new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
                        new MVCViewArgument { Name = "PageId", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.PageId } },
                        new MVCViewArgument { Name = "PageTitle", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.PageTitle } },
                        new MVCViewArgument { Name = "UrlForWiki", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UrlForWiki } }
)
                };
                optPageTitleCol.OrderByButton.OnClick.Add(optPageTitleColOrderByTrigger);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(optPageTitleCol); //grdResultList

                // The Edit and Details header columns have no resource key, no text, no ordering
                // and a 1% width, and the cells built in each row use the same width.
                var optEditCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol", //grdResultList
                    Text = optResultListColumnsEmptyString,
                    DisplayOrderBy = false,
                    Width = new Unit("1%"),
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(optEditCol); //grdResultList

                var optDetailsCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol", //grdResultList
                    Text = optResultListColumnsEmptyString,
                    DisplayOrderBy = false,
                    Width = new Unit("1%"),
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(optDetailsCol); //grdResultList

                // The sort argument is the column name joined to the result of SwapSortOrder
                // applied to the current OrderParam value. It is added after the trigger is built,
                // so it sits last in the argument list.
                optPageIdColOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "PageId" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

                // The button's style shows the current sort on this column: OrderByButtonASC for
                // PageId, OrderByButtonDESC for PageId_DESC, and the neutral OrderByButton
                // otherwise. For example, when the order is PageTitle, this button gets
                // OrderByButton while the title button gets OrderByButtonASC.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.PageId)
                    optPageIdCol.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.PageId_DESC)
                    optPageIdCol.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    optPageIdCol.OrderByButton.CssClass = "OrderByButton";

                // Built the same way as the Page Id sort argument, with PageTitle as the prefix
                // and the same current OrderParam value.
                optPageTitleColOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "PageTitle" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

                // Only the PageTitle and PageTitle_DESC order values light up this button. Each
                // value matches at most one of the four checks, so at most one column shows a
                // direction.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.PageTitle)
                    optPageTitleCol.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.PageTitle_DESC)
                    optPageTitleCol.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    optPageTitleCol.OrderByButton.CssClass = "OrderByButton";

                // The delegate receives the row index and the result item, and returns a complete
                // row. The inner initializers get the same index and item, so each cell element
                // can bind to its own row.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode> optResultListGridRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // The row is created against the grid and the row index, and it uses the
                    // grid's own visibility setting, so rows are hidden together with the grid in
                    // custom search mode.
                    var result = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) //grdResultList
                    {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
                    };
                    // Clicking a row opens HelpManagerQuickPreview's Index action with the item's
                    // customer, supplier and public wiki URLs. The argument names are the names
                    // sent with the request, including the spelling suppleirUrl.
                    result.OnClick.Add(new MVCViewQuickPreviewClickTrigger()
                    {
                        Controller = this,
                        ApplicationName = "",
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "HelpManagerQuickPreview",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument { Name = "customerUrl", Value = item.Value.CustomerWikiUrl },
                            new MVCViewArgument { Name = "suppleirUrl", Value = item.Value.SupplierWikiUrl },
                            new MVCViewArgument { Name = "publicUrl", Value = item.Value.PublicWikiUrl }
                            ),
                    });
                    // Hovering over a row sends the same action and the same three URL arguments
                    // as the click trigger, through a hover preview trigger.
                    result.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
                    {
                        Controller = this,
                        ApplicationName = "",
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "HelpManagerQuickPreview",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument { Name = "customerUrl", Value = item.Value.CustomerWikiUrl },
                            new MVCViewArgument { Name = "suppleirUrl", Value = item.Value.SupplierWikiUrl },
                            new MVCViewArgument { Name = "publicUrl", Value = item.Value.PublicWikiUrl }
                            ),
                    });
                    // The cell is added to the row before its inner element is created. The
                    // initializer is handed the cell, item and row index, and the element it
                    // returns is then placed in the cell.
                    var optResultColumnPageIdCol = new MVCViewGridColumn(result, null) //grdResultList
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageIdCol", //grdResultList
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageIdCol", //grdResultList
                    };
                    // Cells are added in the same order as the header columns, so position and
                    // HeaderId agree.
                    result.Columns.Add(optResultColumnPageIdCol); //grdResultList
                    var optPageIdColPageIdColMatchingResultPageIdSpan3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageIdColMatchingResultPageIdElement(optResultColumnPageIdCol, item, rowIdxResultList); //grdResultList
                    optResultColumnPageIdCol.Elements.Add(optPageIdColPageIdColMatchingResultPageIdSpan3); //grdResultList

                    // Built the same way as the Page Id cell, with a HeaderId that matches the
                    // Page Title header's Id.
                    var optResultColumnPageTitleCol = new MVCViewGridColumn(result, null) //grdResultList
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageTitleCol", //grdResultList
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageTitleCol", //grdResultList
                    };
                    result.Columns.Add(optResultColumnPageTitleCol); //grdResultList
                    var optPageTitleColPageTitleColMatchingResultPageTitleSpan3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageTitleColMatchingResultPageTitleElement(optResultColumnPageTitleCol, item, rowIdxResultList); //grdResultList
                    optResultColumnPageTitleCol.Elements.Add(optPageTitleColPageTitleColMatchingResultPageTitleSpan3); //grdResultList

                    // The Edit cell's 1% width matches its header column, and its content comes
                    // from the edit-link initializer.
                    var optResultColumnEditCol = new MVCViewGridColumn(result, null) //grdResultList
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol", //grdResultList
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol", //grdResultList
                        Width = new Unit("1%"),
                    };
                    result.Columns.Add(optResultColumnEditCol); //grdResultList
                    var optEditColEditColEditColLink2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(optResultColumnEditCol, item, rowIdxResultList); //grdResultList
                    optResultColumnEditCol.Elements.Add(optEditColEditColEditColLink2); //grdResultList

                    // The Details cell copies the Edit cell's layout, and its content comes from
                    // the details-link initializer.
                    var optResultColumnDetailsCol = new MVCViewGridColumn(result, null) //grdResultList
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailsCol", //grdResultList
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol", //grdResultList
                        Width = new Unit("1%"),
                    };
                    result.Columns.Add(optResultColumnDetailsCol); //grdResultList
                    var optDetailsColDetailsColDetailsColLink2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(optResultColumnDetailsCol, item, rowIdxResultList); //grdResultList
                    optResultColumnDetailsCol.Elements.Add(optDetailsColDetailsColDetailsColLink2); //grdResultList
                    // The finished row carries both preview triggers and exactly four cells.
                    return result;
                });
                var rowsCreator = optResultListGridRowCreator;

                // The rows creator pairs the result node with the row delegate. The delegate is
                // typed to the result-set value node, and the creator also carries the result-set
                // model type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModel>(Model.MatchingResult, rowsCreator); //grdResultList

                // The node gets an identifier only when it is non-null and enabled.
                // ReferenceEquals makes this a plain reference check, whatever equality operators
                // the node type defines.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier's Name matches the grid's Id, so the node and the grid
                    // element share the same name.
                    var optResultListIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult)
                    {
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", //grdResultList
                    };
                    // The identifier is set on the model node itself, not on the grid.
                    Model.MatchingResult.NodeId = optResultListIdentifier;
                }
            } //grdResultList
        }
    }
}

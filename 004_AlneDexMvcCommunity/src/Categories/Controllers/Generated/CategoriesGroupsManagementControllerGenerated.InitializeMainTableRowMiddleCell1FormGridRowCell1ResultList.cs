/*
 * Builds, once per controller instance, the grid that lists category group search results bound to
 * Model.MatchingResult, and stores it in a field. When a result value exists, the grid gets two
 * paginators that post to ResultListGoToPage and a button for changing the paging style. The Group
 * Name and Active headers get sort buttons that call ResultListOrderBy over Ajax with the current
 * search state. Afterwards a sort argument and a CSS class are added to each sort button from the
 * current order parameter. A row creator then builds four cells per result item through the
 * sibling Initialize…Element methods, and the result node is tagged with the grid's name.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Categories.Models;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public abstract partial class CategoriesGroupsManagementControllerGenerated : Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementModel>
    {
        /// <summary>
        /// Initializes the FormGridRowCell1ResultList
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Everything below runs only while the field is null, so repeated calls return the
            // same grid. The header arguments, sort arguments, CSS classes and paginator counts
            // are computed from the Model on that first call only.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single wrapper instance is shared by HelpText and Title, so both start out
                // empty.
                var emptyString = new StringValueWrapper("");
                // The constructor takes the controller-qualified name, while Id on the next line
                // holds the bare element id used by the header and row cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // This is a delegate, so the grid reads Model.MatchingResult whenever it evaluates
                // ValueNode, not at this moment.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => { return this.Model.MatchingResult; }; 
                // Visibility is evaluated on demand and hides the grid while CustomSearchMode is
                // true. Both Value reads require CustomSearchMode to hold a value at evaluation
                // time, or Nullable<bool>.Value throws InvalidOperationException.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => { return !this.Model.CustomSearchMode.Value.Value; }); 
                // Links the grid to the enclosing cell element, which is kept in its own field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyString;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyString;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Rows cannot be selected, so the grid serves only as a list with per-row links.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;

                // Without a result value, the grid gets no paginators and no paging-style button.
                // This branch reads ChildNodesCount and HasMoreChildNodes only when Value exists.
                if (this.Model.MatchingResult.Value != null)
                {
                    // The numbered paginator receives the total child count and the more-nodes
                    // flag as they stand now, together with the grid it belongs to.
                    MVCViewNumberedPaginatorGrid paginatorNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Page changes post back to ResultListGoToPage on this controller in this
                    // area.
                    paginatorNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorNumberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorNumberedPaginatorGrid.PostBackTrigger.ControllerName = "CategoriesGroupsManagement";
                    // The post-back carries all current view arguments from
                    // GetAllMvcViewArguments, evaluated at this point.
                    paginatorNumberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorNumberedPaginatorGrid);
                    // The second paginator is set up from the same counts and the same post-back
                    // target as the numbered one, and differs only in its type.
                    MVCViewGradualBindPaginatorGrid paginatorGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "CategoriesGroupsManagement";
                    paginatorGradualBindPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGradualBindPaginatorGrid);
                    // Both paginators stay in Paginators, but the gradual-bind one is the active
                    // paginator after initialization.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGradualBindPaginatorGrid;
                    // This must run before the next line reads the link field. Otherwise a null
                    // button would be assigned to ChangePagingStyleButton.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                // The constructor key ends in "_tdGroupName" while the Id ends in "_thGroupName".
                // Row cells point to the header through that Id, not through the key.
                MVCViewGridHeaderColumn gridHeaderColumnNameHeaderColumn = new MVCViewGridHeaderColumn("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupName");
                gridHeaderColumnNameHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupName";
                gridHeaderColumnNameHeaderColumn.Text = new StringValueWrapper ("Group Name");
                // Turning DisplayOrderBy on makes the header show the OrderByButton configured
                // below.
                gridHeaderColumnNameHeaderColumn.DisplayOrderBy = true;
                // The button is created with a null resource key. Its "&nbsp;" text gives it
                // content, so the CSS class chosen further down can display the sort indicator.
                gridHeaderColumnNameHeaderColumn.OrderByButton = new MVCViewButton(null);
                gridHeaderColumnNameHeaderColumn.OrderByButton.Controller = this;
                gridHeaderColumnNameHeaderColumn.OrderByButton.Text = new StringValueWrapper ("&nbsp;");
                // Clicking the sort button calls ResultListOrderBy through Ajax rather than with a
                // full post-back.
                var elementCallActionTriggerGroupNameOrderByButton = new MVCViewElementCallActionTrigger();
                elementCallActionTriggerGroupNameOrderByButton.AreaName = AREA_NAME;
                elementCallActionTriggerGroupNameOrderByButton.ControllerName = "CategoriesGroupsManagement";
                elementCallActionTriggerGroupNameOrderByButton.ActionName = "ResultListOrderBy";
                elementCallActionTriggerGroupNameOrderByButton.UseAjax = true;
                elementCallActionTriggerGroupNameOrderByButton.Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "GroupName" } },
                    new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search } },
                    new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } },
                    new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx } },
                    new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx } },
                    new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } },
                    new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } },
                    new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam } },
                    new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } },
                    new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name } }
                });
                gridHeaderColumnNameHeaderColumn.OrderByButton.OnClick.Add(elementCallActionTriggerGroupNameOrderByButton);
                // The header widths are 15% name, 10% active, 1% edit and 1% detail, 27% in total.
                // The row cells repeat these same widths.
                gridHeaderColumnNameHeaderColumn.Width = new Unit ("15%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumnNameHeaderColumn);
                // The Active column follows the Group Name pattern but sends columnId
                // "GroupActive" to the same action.
                MVCViewGridHeaderColumn gridHeaderColumnActivationStateHeaderColumn = new MVCViewGridHeaderColumn("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupActive");
                gridHeaderColumnActivationStateHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupActive";
                gridHeaderColumnActivationStateHeaderColumn.Text = new StringValueWrapper ("Active");
                gridHeaderColumnActivationStateHeaderColumn.DisplayOrderBy = true;
                gridHeaderColumnActivationStateHeaderColumn.OrderByButton = new MVCViewButton(null);
                gridHeaderColumnActivationStateHeaderColumn.OrderByButton.Controller = this;
                gridHeaderColumnActivationStateHeaderColumn.OrderByButton.Text = new StringValueWrapper ("&nbsp;");
                var elementCallActionTriggerActivationStateOrderByButton = new MVCViewElementCallActionTrigger();
                elementCallActionTriggerActivationStateOrderByButton.AreaName = AREA_NAME;
                elementCallActionTriggerActivationStateOrderByButton.ControllerName = "CategoriesGroupsManagement";
                elementCallActionTriggerActivationStateOrderByButton.ActionName = "ResultListOrderBy";
                elementCallActionTriggerActivationStateOrderByButton.UseAjax = true;
                elementCallActionTriggerActivationStateOrderByButton.Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "GroupActive" } },
                    new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search } },
                    new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } },
                    new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx } },
                    new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx } },
                    new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } },
                    new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } },
                    new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam } },
                    new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } },
                    new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name } }
                });
                // The Active trigger is attached to its own button. Its "sort" argument and CSS
                // class are set after all header columns exist.
                gridHeaderColumnActivationStateHeaderColumn.OrderByButton.OnClick.Add(elementCallActionTriggerActivationStateOrderByButton);
                gridHeaderColumnActivationStateHeaderColumn.Width = new Unit ("10%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumnActivationStateHeaderColumn);
                // The edit column has a null key, empty text and no sort button, so its header is
                // blank.
                MVCViewGridHeaderColumn gridHeaderColumnEditColHeaderColumn = new MVCViewGridHeaderColumn(null);
                gridHeaderColumnEditColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                gridHeaderColumnEditColHeaderColumn.Text = new StringValueWrapper ("");
                gridHeaderColumnEditColHeaderColumn.DisplayOrderBy = false;
                gridHeaderColumnEditColHeaderColumn.Width = new Unit ("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumnEditColHeaderColumn);
                // The detail column is configured the same way as the edit column: no key, no
                // text, no sorting, 1% width.
                MVCViewGridHeaderColumn gridHeaderColumnDetailColHeaderColumn = new MVCViewGridHeaderColumn(null);
                gridHeaderColumnDetailColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                gridHeaderColumnDetailColHeaderColumn.Text = new StringValueWrapper ("");
                gridHeaderColumnDetailColHeaderColumn.DisplayOrderBy = false;
                gridHeaderColumnDetailColHeaderColumn.Width = new Unit ("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(gridHeaderColumnDetailColHeaderColumn);

                // The sort value is "Name" followed by whatever SwapSortOrder returns for the
                // current order parameter. That parameter may belong to any column, for example
                // ActivationStateAsc while the grid is sorted by activation state.
                elementCallActionTriggerGroupNameOrderByButton.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
                
                // The CSS class shows the sort direction. For example, with OrderParam = NameDesc
                // the Name button gets "OrderByButtonDESC" and the Active button falls through to
                // "OrderByButton", so at most one header shows a direction.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract.NameAsc)
                {
                    gridHeaderColumnNameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract.NameDesc)
                {
                    gridHeaderColumnNameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // This branch covers every order that is not a Name order, including both
                    // ActivationState values.
                    gridHeaderColumnNameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                // This is built the same way as the Name sort argument but starts with
                // "ActivationState", and it also goes through SwapSortOrder on the shared order
                // parameter.
                elementCallActionTriggerActivationStateOrderByButton.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "ActivationState" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
                
                // This mirrors the Name check: only ActivationStateAsc or ActivationStateDesc
                // gives this button a directional class.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract.ActivationStateAsc)
                {
                    gridHeaderColumnActivationStateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract.ActivationStateDesc)
                {
                    gridHeaderColumnActivationStateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    gridHeaderColumnActivationStateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                }

                //Element CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.MatchingResult.ctlGroupName.MatchingResult.Name is used in MvcViewGrids. Create an creator for row elements.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryResultSetModelValueNode> resultListMatchingResultRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryResultSetModelValueNode>(
                    (rowIdxResultList, item) =>
                        {
                            //Element CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList is used in MvcViewGrids. Create a row.
                            var row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this };
                            // Each row reuses the grid's IsVisible wrapper object, so rows are
                            // hidden under the same CustomSearchMode condition as the grid.
                            row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                            var columnGroupName = new MVCViewGridColumn(row);
                            // Cell Ids take the "grdResultListtd_th…" form, while HeaderId equals
                            // the matching header column Id set above. That shared value ties the
                            // cell to its header.
                            columnGroupName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thGroupName";
                            columnGroupName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupName";
                            columnGroupName.Width = new Unit ("15%");
                            row.Columns.Add(columnGroupName);
                            // The span for the group name comes from a separate initializer, which
                            // receives the column, the current item and the row index.
                            var spanGroupNameMatchingResultName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupNameMatchingResultNameElement(columnGroupName,item, rowIdxResultList);
                            columnGroupName.Elements.Add(spanGroupNameMatchingResultName);
                            var columnGroupActive = new MVCViewGridColumn(row);
                            columnGroupActive.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thGroupActive";
                            columnGroupActive.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupActive";
                            columnGroupActive.Width = new Unit ("10%");
                            row.Columns.Add(columnGroupActive);
                            // The active-state span is built from the same item and row index by
                            // its own initializer.
                            var spanGroupActiveMatchingResultState = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupActiveMatchingResultStateElement(columnGroupActive,item, rowIdxResultList);
                            columnGroupActive.Elements.Add(spanGroupActiveMatchingResultState);
                            var columnEditCol = new MVCViewGridColumn(row);
                            columnEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                            columnEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                            columnEditCol.Width = new Unit ("1%");
                            row.Columns.Add(columnEditCol);
                            // The edit link is built per row, so each link can use its own item.
                            var linkEditColEditColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(columnEditCol,item, rowIdxResultList);
                            columnEditCol.Elements.Add(linkEditColEditColLink);
                            var columnDetailCol = new MVCViewGridColumn(row);
                            columnDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                            columnDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                            columnDetailCol.Width = new Unit ("1%");
                            row.Columns.Add(columnDetailCol);
                            // The detail link is built the same way as the edit link, from the
                            // current item and row index.
                            var linkDetailColDetailColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(columnDetailCol,item, rowIdxResultList);
                            columnDetailCol.Elements.Add(linkDetailColDetailColLink);
                            // Cells are added in the same order as HeaderColumns: name, active,
                            // edit, detail.
                            return row;
                        }
                );
                // The rows creator pairs the MatchingResult node with the per-item lambda above,
                // and produces one row per item with its index.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryResultSetModel>(this.Model.MatchingResult, resultListMatchingResultRowCreator);
                // The node identifier is assigned only when MatchingResult is non-null and
                // enabled. A disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The identifier's name equals the grid's Id, which links the model node to
                    // this grid element.
                    nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    this.Model.MatchingResult.NodeId = nodeId;
                }
            }
        }
    }
}

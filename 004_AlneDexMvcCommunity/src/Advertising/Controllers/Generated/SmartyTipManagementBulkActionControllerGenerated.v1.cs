/*
 * Builds the search-result grid for the tip bulk-action page, but only when the grid field is
 * still null. It creates the grid and binds it to the model's result node. When that node has a
 * value, it attaches two paginators and a button for switching paging style. It then adds five
 * header columns and installs a row creator that turns each result item into a row of matching
 * cells. The title column's sort button posts the current search state, including the checked
 * rows, to the ordering action. Last, an enabled result node gets an identifier named after the
 * grid.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JqGrid;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Area;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
        #region METHODS - MVCViewElement initializiation
        /// <summary>
        /// Initializes the result list grid with its paginators, header columns and row creator <strong>if it is null</strong>.
        /// <ul>
        /// <li><em>rowWithIndexResultList #0: </em><code>base.Model.MatchingResult</code></li>
        /// <li><em>allCells #0: </em><code>item</code></li>
        /// </ul>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy initialisation: once the field holds a grid, later calls return at once and
            // change nothing, so settings applied after the first call are kept.
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
            {
                // The same wrapper instance is used for both HelpText and Title, so the grid shows
                // no help text and no title.
                StringValueWrapper stringValueWrapperEmpty = new StringValueWrapper(string.Empty);

                // The constructor takes the area- and controller-qualified key, while Id below
                // gets only the element path, which is what the header and row ids build on.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // A lambda rather than a value, so the grid reads base.Model.MatchingResult each
                // time it needs the node and sees the model current at that moment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => base.Model.MatchingResult;
                // The parent cell field is read once here, so it must already be initialised
                // before this method runs; assigning it later does not reach the grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = stringValueWrapperEmpty;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = stringValueWrapperEmpty;

                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Selection is enabled with multiple rows allowed, which fits the per-row checkbox
                // column and the MultiSelection flag on the sort trigger's selection argument.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;

                // With no result set yet, the grid gets no paginators and no change-paging-style
                // button; the headers and row creator below are still set up.
                if (null != base.Model.MatchingResult.Value)
                {
                    // The numbered paginator is sized from the result node's child count and its
                    // has-more flag, so it can show page links without loading further items.
                    MVCViewNumberedPaginatorGrid paging = new MVCViewNumberedPaginatorGrid(
                        base.Model.MatchingResult.Value.ChildNodesCount,
                        base.Model.MatchingResult.Value.HasMoreChildNodes,
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                    // Page changes post back to ResultListGoToPage on this controller, carrying
                    // every view argument gathered by GetAllMvcViewArguments at the moment the
                    // grid is built.
                    paging.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    ((MVCViewElementPostBackTrigger)paging.PostBackTrigger).AreaName = AREA_NAME;
                    ((MVCViewElementPostBackTrigger)paging.PostBackTrigger).ActionName = "ResultListGoToPage";
                    ((MVCViewElementPostBackTrigger)paging.PostBackTrigger).ControllerName = "SmartyTipManagementBulkAction";
                    ((MVCViewElementPostBackTrigger)paging.PostBackTrigger).Arguments = this.GetAllMvcViewArguments();

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paging);

                    // A second, gradual-bind paginator gets the same count, has-more flag and
                    // target action, so both paging styles request pages the same way.
                    MVCViewGradualBindPaginatorGrid paging_0 = new MVCViewGradualBindPaginatorGrid(
                        base.Model.MatchingResult.Value.ChildNodesCount,
                        base.Model.MatchingResult.Value.HasMoreChildNodes,
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                    paging_0.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    ((MVCViewElementPostBackTrigger)paging_0.PostBackTrigger).AreaName = AREA_NAME;
                    ((MVCViewElementPostBackTrigger)paging_0.PostBackTrigger).ActionName = "ResultListGoToPage";
                    ((MVCViewElementPostBackTrigger)paging_0.PostBackTrigger).ControllerName = "SmartyTipManagementBulkAction";
                    ((MVCViewElementPostBackTrigger)paging_0.PostBackTrigger).Arguments = this.GetAllMvcViewArguments();

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paging_0);
                    // The gradual-bind paginator is made active here in every case, and the
                    // numbered one stays in the Paginators list as the alternative.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paging_0;

                    // The paging-style link must be initialised before the next line reads its
                    // field; otherwise ChangePagingStyleButton would be assigned null.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The selection column header has no text, no sorting and a fixed 5% width. Its Id
                // is what each row's checkbox cell names as its HeaderId.
                MVCViewGridHeaderColumn viewGridHeaderColumn_0 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                viewGridHeaderColumn_0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                viewGridHeaderColumn_0.Text = new StringValueWrapper(string.Empty);
                viewGridHeaderColumn_0.DisplayOrderBy = false;
                viewGridHeaderColumn_0.Width = new Unit("5%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewGridHeaderColumn_0);

                // The title column is the only sortable header; the languages, status and detail
                // headers below set DisplayOrderBy to false.
                MVCViewGridHeaderColumn viewGridHeaderColumn_1 =
                new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol");
                viewGridHeaderColumn_1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol";
                viewGridHeaderColumn_1.Text = new StringValueWrapper("Title");
                viewGridHeaderColumn_1.DisplayOrderBy = true;

                // The button's text is only a non-breaking space, so its look comes entirely from
                // the CssClass chosen further down from the current sort order.
                viewGridHeaderColumn_1.OrderByButton = new MVCViewButton(null);
                viewGridHeaderColumn_1.OrderByButton.Controller = this;
                viewGridHeaderColumn_1.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // Clicking the title sort button sends an Ajax call to ResultListOrderBy, so
                // reordering does not need a full postback.
                MVCViewElementCallActionTrigger viewElementCallActionTrigger__0 = new MVCViewElementCallActionTrigger();
                viewElementCallActionTrigger__0.AreaName = AREA_NAME;
                viewElementCallActionTrigger__0.ControllerName = "SmartyTipManagementBulkAction";
                viewElementCallActionTrigger__0.ActionName = "ResultListOrderBy";
                viewElementCallActionTrigger__0.UseAjax = true;
                // Every criteria value is evaluated while the grid is built, and these reads need
                // base.Model.SearchCriteria.Value to be set. The final argument is a selection
                // value, not a literal: it names this grid's id with MultiSelection, so the rows
                // checked at click time go with the sort request.
                viewElementCallActionTrigger__0.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "TitleCol"} },
                new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.AllWords2Search} },
                new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.PageNumber} },
                new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.StartIdx} },
                new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.EndIdx} },
                new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.CurrentPagingStyle} },
                new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.DisplayAdvancedParams} },
                new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.OrderParam} },
                new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchExecuted} },
                new MVCViewArgument() { Name = "Title", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.Title} },
                new MVCViewArgument() { Name = "TipDescription", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.TipDescription} },
                new MVCViewArgument() { Name = "LanguageCode", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.LanguageCode} },
                new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.SearchCriteria.Value.State} },
                new MVCViewArgument() { Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = base.Model.CurrentPerspective} },
                new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} });
                // The trigger object is attached now, but arguments added to its collection later,
                // such as sort below, still belong to this same instance.
                viewGridHeaderColumn_1.OrderByButton.OnClick.Add(viewElementCallActionTrigger__0);

                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewGridHeaderColumn_1);

                MVCViewGridHeaderColumn viewGridHeaderColumn_2 =
                new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguagesCol");
                viewGridHeaderColumn_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguagesCol";
                viewGridHeaderColumn_2.Text = new StringValueWrapper("Languages");
                viewGridHeaderColumn_2.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewGridHeaderColumn_2);

                MVCViewGridHeaderColumn viewGridHeaderColumn_3 =
                new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                viewGridHeaderColumn_3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                viewGridHeaderColumn_3.Text = new StringValueWrapper("Status");
                viewGridHeaderColumn_3.DisplayOrderBy = false;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewGridHeaderColumn_3);

                // The detail column header is built with a null key and no text. Its 1% width
                // matches the detail cell in each row, which holds only a link.
                MVCViewGridHeaderColumn viewGridHeaderColumn_4 = new MVCViewGridHeaderColumn(null);
                viewGridHeaderColumn_4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                viewGridHeaderColumn_4.Text = new StringValueWrapper(string.Empty);
                viewGridHeaderColumn_4.DisplayOrderBy = false;
                viewGridHeaderColumn_4.Width = new Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(viewGridHeaderColumn_4);

                // The sort value is "Title" followed by SwapSortOrder applied to the current order
                // parameter, so what the action receives depends on the order in effect when the
                // grid was built. It is appended after the collection was created and the trigger
                // attached.
                viewElementCallActionTrigger__0.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Title" + this.SwapSortOrder<SmartyTipIndexedSearchOrderParamDataContract>(base.Model.SearchCriteria.Value.OrderParam.Value)} });

                // The button class reflects the title order: OrderByButtonASC for title ascending,
                // OrderByButtonDESC for title descending, and plain OrderByButton for any other
                // order parameter, such as an order on another field.
                if ( SmartyTipIndexedSearchOrderParamDataContract.SVC_TIP_TITLE_ASC == base.Model.SearchCriteria.Value.OrderParam.Value)
                {
                    viewGridHeaderColumn_1.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if ( SmartyTipIndexedSearchOrderParamDataContract.SVC_TIP_TITLE_DESC == base.Model.SearchCriteria.Value.OrderParam.Value)
                {
                    viewGridHeaderColumn_1.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    viewGridHeaderColumn_1.OrderByButton.CssClass = "OrderByButton";
                }
                // The row lambda receives the row index and the result item. It builds five cells
                // in the same order as the header columns, and each cell's HeaderId points at the
                // matching header Id.
                MVCViewGridRowCreator<SmartyTipIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<SmartyTipIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    MVCViewGridRow viewGridRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    viewGridRow.Controller = this;
                    // Row visibility is copied from the grid when each row is created, so hiding
                    // the grid after rows exist does not update them.
                    viewGridRow.IsVisible = ((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList).IsVisible;
                    {
                        // tblFormTrGridRowTdCell1GrdResultListRowCell_tdCheck
                        MVCViewGridColumn viewGridColumn = new MVCViewGridColumn(viewGridRow, null);
                        // The cell Id carries no row index and is the same for every row; only the
                        // checkbox and hidden field inside the cell get the index.
                        viewGridColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                        viewGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                        viewGridColumn.CssClass = "GridSelectionCell";


                        viewGridRow.Columns.Add(viewGridColumn);

                        {
                            // CheckTipSelected
                            MVCViewCheckBox checkBox = new MVCViewCheckBox(null);
                            // The checkbox Id is made unique by the row index, for example row 3
                            // ends in _chkCheck_3. Name is identical across rows, so posted
                            // checkbox values arrive under one field name.
                            checkBox.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                            checkBox.IsVisible = BooleanValueWrapper.TRUE;
                            checkBox.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                            // A row is checked only when SmartyTipsSelected has a value and one of
                            // its entries equals this item's Id. With no selection, every row
                            // starts unchecked. Each row scans the whole selection list.
                            checkBox.IsChecked = base.Model.SmartyTipsSelected.HasValue && base.Model.SmartyTipsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                            checkBox.Controller = this;
                            viewGridColumn.Elements.Add(checkBox);

                            // CheckTipSelectedRowValue
                            MVCViewHidden hiddenCtrl = new MVCViewHidden(null);
                            hiddenCtrl.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                            hiddenCtrl.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                            // The hidden field holds the item's Id under a name shared by all
                            // rows, so the form posts the tip ids next to the checkbox values. Its
                            // Id carries the same row index as the checkbox.
                            hiddenCtrl.Value = item.Value.Id;
                            hiddenCtrl.Controller = this;
                            viewGridColumn.Elements.Add(hiddenCtrl);

                        }

                        // tblFormTrGridRowTdCell1GrdResultListRowCell_tdTitleCol
                        MVCViewGridColumn viewGridColumn_0 = new MVCViewGridColumn(viewGridRow, null);
                        // The cell Id differs from the header Id, so HeaderId on the next line is
                        // what ties the cell to its header.
                        viewGridColumn_0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTitleCol";
                        viewGridColumn_0.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol";

                        viewGridRow.Columns.Add(viewGridColumn_0);

                        // The title content comes from a helper that is given the column, the item
                        // and the row index, so it can build per-row ids and read the item's
                        // fields; the returned span is then added to the cell.
                        MVCViewSpan span = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultTitleElement(viewGridColumn_0, item, rowIdxResultList);

                        viewGridColumn_0.Elements.Add(span);

                        // tblFormTrGridRowTdCell1GrdResultListRowCell_tdLanguagesCol
                        MVCViewGridColumn viewGridColumn_1 = new MVCViewGridColumn(viewGridRow, null);
                        viewGridColumn_1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLanguagesCol";
                        viewGridColumn_1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguagesCol";

                        viewGridRow.Columns.Add(viewGridColumn_1);

                        // The languages cell follows the same pattern as the title cell: a helper
                        // builds the span from the column, item and row index.
                        MVCViewSpan span_1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguagesColMatchingResultLanguagesElement(viewGridColumn_1, item, rowIdxResultList);

                        viewGridColumn_1.Elements.Add(span_1);

                        // tblFormTrGridRowTdCell1GrdResultListRowCell_tdStateCol
                        MVCViewGridColumn viewGridColumn_2 = new MVCViewGridColumn(viewGridRow, null);
                        viewGridColumn_2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        viewGridColumn_2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";

                        viewGridRow.Columns.Add(viewGridColumn_2);

                        // The status cell gets its span from the same kind of helper, so how the
                        // state is displayed is decided there.
                        MVCViewSpan span_2 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(viewGridColumn_2, item, rowIdxResultList);

                        viewGridColumn_2.Elements.Add(span_2);

                        // tblFormTrGridRowTdCell1GrdResultListRowCell_tdDetailCol
                        MVCViewGridColumn viewGridColumn_3 = new MVCViewGridColumn(viewGridRow, null);
                        viewGridColumn_3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        viewGridColumn_3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        // The 1% width matches the detail header, which keeps the link column as
                        // narrow as its content.
                        viewGridColumn_3.Width = new Unit("1%");

                        viewGridRow.Columns.Add(viewGridColumn_3);

                        // The detail cell holds a link built by a helper from the item and row
                        // index rather than a span.
                        MVCViewLink link = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(viewGridColumn_3, item, rowIdxResultList);

                        viewGridColumn_3.Elements.Add(link);
                    }
                    return viewGridRow;
                });
                // The collection creator is given the result node itself together with the
                // per-item lambda, which it calls with a row index and an item.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SmartyTipIndexedSearchQueryResultSetModelValueNode, SmartyTipIndexedSearchQueryResultSetModel>(base.Model.MatchingResult, rowCreator);

                // The identifier is named with the grid's Id, which links the result node to this
                // grid. It is only attached when MatchingResult is non-null and enabled.
                if (base.Model.MatchingResult != null && base.Model.MatchingResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                    identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    base.Model.MatchingResult.NodeId = identifier;
                }
            }
        }
        #endregion
    }
}

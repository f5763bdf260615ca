/*
 * Builds, on first call only, the result-list grid of the bulk-action page for document type
 * classes and binds it to Model.MatchingResult. When the result has a value, two paginators are
 * attached, both posting to ResultListGoToPage, with a link to switch between them. The grid gets
 * three columns in a fixed order: a multi-select checkbox, a sortable Name column and a detail
 * link. Each row is then built on demand by a row-creator lambda. The backing field
 * _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList is the shared state: once it
 * is set, later calls leave the grid untouched.
 */
#pragma warning disable

using Microsoft.CSharp;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Binding;
using System.Web;
using System.Resources;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Trigger;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Builds;
using Fenlalio.CommonLibrary.MvcLib.Optimization;
using Fenlalio.CommonLibrary.MvcLib.I18N;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Broadcast;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Search;

using Fenlalio.CommonLibrary.MvcLib.Security.Applications;
using Fenlalio.CommonLibrary.MvcLib.Security.Applications.Enums;
using Fenlalio.CommonLibrary.MvcLib.Security.Applications.Structures;
using Fenlalio.CommonLibrary.MvcLib.Security.Functionals;
using Fenlalio.CommonLibrary.MvcLib.Security.Functionals.Enums;
using Fenlalio.CommonLibrary.MvcLib.Security.Functionals.Structures;
using Fenlalio.CommonLibrary.MvcLib.Security.Actions;
using Fenlalio.CommonLibrary.MvcLib.Security.Actions.Enums;
using Fenlalio.CommonLibrary.MvcLib.Security.Actions.Structures;
using Fenlalio.CommonLibrary.MvcLib.Security.DataAccess;

using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.SupportData.Controllers;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementBulkActionModel>
    {
        /// <summary>
        /// Returns without doing anything once the grid field is set. The parent cell field is read
        /// when the grid is created, so the parent cell must already be initialized by then or the
        /// grid gets whatever that field holds at that moment.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            var itm = this;
            // One wrapper instance is shared by the grid's HelpText and Title, both empty.
            var emptyStringVar = new StringValueWrapper("");
            // Built once below and then handed to the rows creator, which calls it for every item
            // of the result collection.
            MVCViewGridRowCreator<DocumentsTypeClassSearchQueryResultSetModelValueNode> rowCreatorresultListCreator = null;

            // Lazy guard. Paging counts and sort arguments below are captured as literal values at
            // build time, so they reflect the model only as it was on this first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () =>
                    {
                        // Deferred as a lambda, so the grid reads Model.MatchingResult whenever it
                        // evaluates its value, not only at construction.
                        return Model.MatchingResult;
                    },
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = emptyStringVar,
                    Title = emptyStringVar,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };

                // Without a result value no paginator and no paging-style link are created, and
                // ChildNodesCount and HasMoreChildNodes are only read inside this branch.
                if (Model.MatchingResult.Value != null)
                {
                    // Numbered paginator sized from the child count and the more-children flag;
                    // page changes post back to ResultListGoToPage with every view argument
                    // gathered by GetAllMvcViewArguments at this moment.
                    var numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "DocumentsTypeClassManagementBulkAction",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    // Both paginators are kept in the grid's list so the paging-style link can
                    // switch between them.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);

                    // Second paginator over the same counts and the same post-back action; only
                    // its paging style differs.
                    var bindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger
                        {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "DocumentsTypeClassManagementBulkAction",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(bindPaginator);
                    // The gradual-bind paginator is the initial one, even though the numbered one
                    // was added first.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = bindPaginator;

                    // Must run before the next line, which reads the link field this call fills
                    // in; in the other order the grid would get the field's earlier value.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                {
                    // Selection header, not sortable, 5% wide. Its Id equals the HeaderId of each
                    // row's check cell, which ties those cells to this header.
                    var MultiSelectionheaderColumnheaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                    MultiSelectionheaderColumnheaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    MultiSelectionheaderColumnheaderColumn.Text = new StringValueWrapper(String.Empty);
                    MultiSelectionheaderColumnheaderColumn.DisplayOrderBy = false;
                    MultiSelectionheaderColumnheaderColumn.Width = new Unit("5%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MultiSelectionheaderColumnheaderColumn);
                }
                {
                    var CheckheaderColumn = new MVCViewGridHeaderColumn("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName");
                    CheckheaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                    CheckheaderColumn.Text = new StringValueWrapper("Name");
                    CheckheaderColumn.DisplayOrderBy = true;
                    // The button text is a non-breaking space, so the visible arrow comes from the
                    // CSS class chosen below.
                    CheckheaderColumn.OrderByButton = new MVCViewButton(null) {Controller = this,Text = new StringValueWrapper("&nbsp;")};
                    // Ajax call to ResultListOrderBy that carries the current search state as
                    // literal values: words, page number, index range, paging style,
                    // advanced-params flag, order, executed flag and perspective. The selection
                    // argument points at this grid's id with multi-selection on, so the rows
                    // checked at that time travel with the sort request.
                    var arrow = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "DocumentsTypeClassManagementBulkAction",
                        ActionName = "ResultListOrderBy",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue {
    Value = "Name"
    } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {
    Value = Model.SearchCriteria.Value.AllWords2Search
    } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {
    Value = Model.PageNumber
    } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {
    Value = Model.SearchCriteria.Value.StartIdx
    } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {
    Value = Model.SearchCriteria.Value.EndIdx
    } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {
    Value = Model.CurrentPagingStyle
    } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {
    Value = Model.DisplayAdvancedParams
    } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {
    Value = Model.SearchCriteria.Value.OrderParam
    } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {
    Value = Model.SearchExecuted
    } }, new MVCViewArgument { Name = "Perspective", Value = new MVCViewLiteralArgumentValue {
    Value = Model.CurrentPerspective} }, new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue
    {
    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}
)
                    };
                    // The trigger is registered before the sort argument is appended; because the
                    // collection object is shared, the argument added next still goes out with the
                    // click.
                    CheckheaderColumn.OrderByButton.OnClick.Add(arrow);
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(CheckheaderColumn);
                    // The sort value is "Name" followed by the text SwapSortOrder returns for the
                    // current order. For example, with the current order NAME_ASC the value is
                    // "Name" plus SwapSortOrder's result for NAME_ASC.
                    arrow.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue
                        {
                            Value = "Name" + SwapSortOrder<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)
                        } });

                    // The class reflects the current order. NAME_ASC gives the ascending arrow and
                    // NAME_DESC the descending one. Any other order, meaning sorting by something
                    // other than Name, gives the neutral button.
                    if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract.NAME_ASC)
                    {
                        CheckheaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract.NAME_DESC)
                    {
                        CheckheaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        CheckheaderColumn.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                {
                    // Detail header with no resource key and no text, not sortable, 1% wide,
                    // matching the detail cell width set per row.
                    var DestheaderColumn = new MVCViewGridHeaderColumn(null);
                    DestheaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    DestheaderColumn.Text = new StringValueWrapper("");
                    DestheaderColumn.DisplayOrderBy = false;
                    DestheaderColumn.Width = new Unit("1%");
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(DestheaderColumn);
                }

                {
                    // Always null on this path, because the variable starts as null in this call;
                    // the creator is therefore built each time a grid is built.
                    if (rowCreatorresultListCreator == null)
                    {
                        // Called with a row index and the item's value node. It returns one row
                        // whose columns are added in the same order as the headers: check, name,
                        // detail.
                        rowCreatorresultListCreator = new MVCViewGridRowCreator<DocumentsTypeClassSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                            {
                                var rowresultListCreator = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
                                // Row visibility is copied from the grid when the row is created,
                                // so later changes to the grid's visibility do not reach rows that
                                // already exist.
                                rowresultListCreator.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                                var checkColumn = new MVCViewGridColumn(rowresultListCreator, null);
                                checkColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                                checkColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                                checkColumn.CssClass = "GridSelectionCell";
                                rowresultListCreator.Columns.Add(checkColumn);
                                // The Id carries the row index so each checkbox is unique, while
                                // all rows share one Name so checked boxes post together. It is
                                // checked only when a selection list exists and holds this item's
                                // Id; for example, with selected ids 5 and 9, the row whose Id is
                                // 9 starts checked.
                                var multiSelectionnotUsed = new MVCViewCheckBox(null)
                                {
                                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
                                    IsVisible = BooleanValueWrapper.TRUE,
                                    Controller = this,
                                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                                    IsChecked = Model.DocumentsTypeClasssSelected.HasValue && Model.DocumentsTypeClasssSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                                };
                                checkColumn.Elements.Add(multiSelectionnotUsed);
                                // Hidden field holding the row's Id under one shared Name, so the
                                // posted values identify which items the rows stand for.
                                var checknotUsed = new MVCViewHidden(null)
                                {
                                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                                    Controller = this,
                                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
                                    Value = item.Value.Id,
                                };
                                checkColumn.Elements.Add(checknotUsed);

                                // The name cell's content comes from a helper that receives the
                                // column, the item and the row index, so that element can also
                                // build row-unique ids.
                                var nameColumn = new MVCViewGridColumn(rowresultListCreator, null);
                                nameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thName";
                                nameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                                rowresultListCreator.Columns.Add(nameColumn);
                                var MatchingResultNameweb = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(nameColumn, item, rowIdxResultList);
                                nameColumn.Elements.Add(MatchingResultNameweb);
                                // Detail cell, 1% wide like its header, filled by its own helper
                                // with the same three inputs.
                                var detailColumn = new MVCViewGridColumn(rowresultListCreator, null);
                                detailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                                detailColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                                detailColumn.Width = new Unit("1%");
                                rowresultListCreator.Columns.Add(detailColumn);
                                var DetailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColumn, item, rowIdxResultList);
                                detailColumn.Elements.Add(DetailColDetailColLink);

                                return rowresultListCreator;
                            });
                    }
                    // Wraps the current MatchingResult node with the per-row creator. The node is
                    // passed at this point rather than through a lambda, so the rows come from
                    // this node instance.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentsTypeClassSearchQueryResultSetModelValueNode, DocumentsTypeClassSearchQueryResultSetModel>(Model.MatchingResult, rowCreatorresultListCreator);

                    // Only an enabled result node gets an identifier, named with the grid's id,
                    // which links the model node to this grid element.
                    if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
                    {
                        var identmatchingResult = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                        identmatchingResult.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        Model.MatchingResult.NodeId = identmatchingResult;
                    }
                }
            }

        }
    }
}

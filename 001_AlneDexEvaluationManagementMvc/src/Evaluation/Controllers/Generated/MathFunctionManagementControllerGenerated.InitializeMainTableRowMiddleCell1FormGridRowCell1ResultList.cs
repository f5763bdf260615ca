/*
 * Builds the result grid of the math function search page once and attaches it to its form cell.
 * When the search result node holds a value, the grid gets two paginators that post back to
 * ResultListGoToPage and a button that switches paging style. Four header columns follow: Label
 * and Sharing Type, each with an Ajax sort button that sends the current search state to
 * ResultListOrderBy, and two narrow unlabeled columns. A row creator turns each result item into a
 * row whose four cells mirror those headers, filling each cell through its own per-column
 * initializer. Last, the result node is tagged with the grid's id so the node and the grid share
 * one name.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// This class is generated. Do not change. If adding methods to this class, duplicate the signature with <c> new </c> and have 
    ///  the base() call <b> after the code! </b>  
    /// </summary>
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        /// <summary>Invoked within InitializeMainTableRowMiddleCell1FormGridRowCell1ResultList()</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Statements
            // Create instances
            if ((Object) _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // The cast to Object makes this a reference check that ignores any == overload on
                // the grid type. Once the field holds a grid, the whole method does nothing, so a
                // second call keeps the first grid with its paginators, headers and row creator.
                // ValueNode and IsVisible are given lambdas, not values, so the model is read
                // whenever they are invoked, not here. Because IsVisible negates CustomSearchMode,
                // the grid is shown only while that flag is false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    TableCssClass = "VortalGrid",
                    IsSelectable = false,
                };

                // Paging is set up only when the result node has a value. With no value the grid
                // gets no paginators and no paging-style button, but the headers, row creator and
                // node identifier below are still added, so the grid is complete apart from
                // paging.
                if (Model.MatchingResult.Value != null)
                {
                    // Both paginators take the same child count and more-children flag from the
                    // result value, read now at build time, and both point back at this grid.
                    // Their triggers post to the same ResultListGoToPage action of this
                    // controller. Each trigger receives the result of its own
                    // GetAllMvcViewArguments call rather than sharing one variable.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                                                                                                          {
                                                                                                              PostBackTrigger = new MVCViewElementPostBackTrigger
                                                                                                                                {
                                                                                                                                    AreaName = AREA_NAME,
                                                                                                                                    ActionName = "ResultListGoToPage",
                                                                                                                                    ControllerName = "MathFunctionManagement",
                                                                                                                                    Arguments = GetAllMvcViewArguments()
                                                                                                                                }
                                                                                                          });
                    // This is built like the numbered paginator above with the same count, flag,
                    // grid and action. Because it is added second, it sits at the end of the
                    // Paginators list, which decides the active paginator on the next step.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                                                                                                           {
                                                                                                               PostBackTrigger = new MVCViewElementPostBackTrigger
                                                                                                                                 {
                                                                                                                                     AreaName = AREA_NAME,
                                                                                                                                     ActionName = "ResultListGoToPage",
                                                                                                                                     ControllerName = "MathFunctionManagement",
                                                                                                                                     Arguments = GetAllMvcViewArguments()
                                                                                                                                 }
                                                                                                           });
                    // Last() returns the most recently added paginator, so the grid starts with
                    // the gradual-bind one while the numbered paginator stays in the list.
                    // Swapping the two Add calls above would change the starting style. The
                    // link-initializer call that follows must stay ahead of the
                    // ChangePagingStyleButton assignment, because that assignment reads the link
                    // field right after the call and would otherwise not see anything the call
                    // stores there.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Last();

                    // Initialize
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();

                    //  Child initializations
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                // Add Children
                {
                    // Headers
                    {
                        {
                            // Label header. Its Id is the th id that each row's Label cell names
                            // as its HeaderId, so the two strings must stay equal for cell and
                            // header to pair. Its 30% width is repeated on the Label cell in the
                            // row creator. The order-by button has a non-breaking space as text,
                            // so it shows only through the CSS class chosen below.
                            var grdHeaderCol = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLabelCol")
                                               {
                                                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLabelCol",
                                                   Text = new StringValueWrapper("Label"),
                                                   DisplayOrderBy = true,
                                                   OrderByButton = new MVCViewButton(null)
                                                                   {
                                                                       Controller = this,
                                                                       Text = new StringValueWrapper("&nbsp;"),
                                                                       OnClick =
                                                                       {
                                                                           new MVCViewElementCallActionTrigger()
                                                                           {
                                                                               // The trigger calls ResultListOrderBy by Ajax. Every
                                                                               // argument is a literal read from the model right
                                                                               // now, so the button sends the column id, page
                                                                               // number, index range, paging style,
                                                                               // advanced-parameter flag, search flag and search
                                                                               // criteria as they stood when the grid was built,
                                                                               // not when it is clicked. The sort value is the text
                                                                               // Label followed by whatever SwapSortOrder returns
                                                                               // for the current OrderParam.
                                                                               AreaName = AREA_NAME,
                                                                               ControllerName = "MathFunctionManagement",
                                                                               ActionName = "ResultListOrderBy",
                                                                               UseAjax = true,
                                                                               Arguments = new MVCViewArgumentCollection(new[]
                                                                               {
                                                                                   new MVCViewArgument {Name = "columnId", Value = new MVCViewLiteralArgumentValue {Value = "LabelCol"}},
                                                                                   new MVCViewArgument {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}},
                                                                                   new MVCViewArgument {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}},
                                                                                   new MVCViewArgument {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}},
                                                                                   new MVCViewArgument {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}},
                                                                                   new MVCViewArgument {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}},
                                                                                   new MVCViewArgument {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}},
                                                                                   new MVCViewArgument {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}},
                                                                                   new MVCViewArgument {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}},
                                                                                   new MVCViewArgument {Name = "Label", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Label}},
                                                                                   new MVCViewArgument {Name = "TemplateSharingType", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.TemplateSharingType}},
                                                                                   new MVCViewArgument()
                                                                                   {
                                                                                       Name = "sort",
                                                                                       Value = new MVCViewLiteralArgumentValue
                                                                                               {
                                                                                                   Value = "Label" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                                                                                               }
                                                                                   }
                                                                               }),
                                                                           }
                                                                       },
                                                                   },
                                                   Width = new System.Web.UI.WebControls.Unit("30%"),
                                               };
                            // The button's class reflects the current order. LabelASC gives
                            // OrderByButtonASC and LabelDESC gives OrderByButtonDESC. Any other
                            // value, such as either TemplateSharingType order, falls through to
                            // the neutral OrderByButton.
                            if (Model.SearchCriteria.Value.OrderParam.Value == MathFunctionSearchOrderParamDataContract.LabelASC)
                            {
                                // Ascending label order: this header is marked ascending.
                                grdHeaderCol.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (Model.SearchCriteria.Value.OrderParam.Value == MathFunctionSearchOrderParamDataContract.LabelDESC)
                            {
                                // Descending label order: this header is marked descending.
                                grdHeaderCol.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // The list is sorted by another column, so this header shows the
                                // unmarked button.
                                grdHeaderCol.OrderByButton.CssClass = "OrderByButton";
                            }
                            // Header columns are added in display order. The row creator adds its
                            // cells in the same order, so Label is first in both and must stay
                            // first in both.
                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdHeaderCol);
                        }
                        {
                            // Sharing Type header, built like the Label one but with 20% width.
                            // Its th id is the HeaderId of the second cell in each row. The
                            // visible caption is Sharing Type, while the sort and cell initializer
                            // below both use TemplateSharingType.
                            var grdHeaderCol = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol")
                                               {
                                                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol",
                                                   Text = new StringValueWrapper("Sharing Type"),
                                                   DisplayOrderBy = true,
                                                   OrderByButton = new MVCViewButton(null)
                                                                   {
                                                                       Controller = this,
                                                                       Text = new StringValueWrapper("&nbsp;"),
                                                                       OnClick =
                                                                       {
                                                                           new MVCViewElementCallActionTrigger()
                                                                           {
                                                                               // This button sends the same argument set as the
                                                                               // Label button, except for columnId TypeCol and a
                                                                               // sort value that starts with TemplateSharingType
                                                                               // rather than the caption. The sort value ends with
                                                                               // SwapSortOrder's result for the current order.
                                                                               // Values again come from the model at build time, so
                                                                               // a sort click carries the search state of the last
                                                                               // render.
                                                                               AreaName = AREA_NAME,
                                                                               ControllerName = "MathFunctionManagement",
                                                                               ActionName = "ResultListOrderBy",
                                                                               UseAjax = true,
                                                                               Arguments = new MVCViewArgumentCollection(new[]
                                                                               {
                                                                                   new MVCViewArgument {Name = "columnId", Value = new MVCViewLiteralArgumentValue {Value = "TypeCol"}},
                                                                                   new MVCViewArgument {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}},
                                                                                   new MVCViewArgument {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}},
                                                                                   new MVCViewArgument {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}},
                                                                                   new MVCViewArgument {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}},
                                                                                   new MVCViewArgument {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}},
                                                                                   new MVCViewArgument {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}},
                                                                                   new MVCViewArgument {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}},
                                                                                   new MVCViewArgument {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}},
                                                                                   new MVCViewArgument {Name = "Label", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Label}},
                                                                                   new MVCViewArgument {Name = "TemplateSharingType", Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.TemplateSharingType}},
                                                                                   new MVCViewArgument()
                                                                                   {
                                                                                       Name = "sort",
                                                                                       Value = new MVCViewLiteralArgumentValue
                                                                                               {
                                                                                                   Value = "TemplateSharingType" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                                                                                               }
                                                                                   }
                                                                               }),
                                                                           }
                                                                       },
                                                                   },
                                                   Width = new System.Web.UI.WebControls.Unit("20%"),
                                               };
                            // Worked case: with OrderParam at LabelASC, neither branch here
                            // matches, so this button keeps OrderByButton while the Label button
                            // shows OrderByButtonASC. OrderParam holds one value, so at most one
                            // of the two sortable headers is marked at any time.
                            if (Model.SearchCriteria.Value.OrderParam.Value == MathFunctionSearchOrderParamDataContract.TemplateSharingTypeASC)
                            {
                                // Ascending sharing type order marks this header ascending.
                                grdHeaderCol.OrderByButton.CssClass = "OrderByButtonASC";
                            }
                            else if (Model.SearchCriteria.Value.OrderParam.Value == MathFunctionSearchOrderParamDataContract.TemplateSharingTypeDESC)
                            {
                                // Descending sharing type order marks this header descending.
                                grdHeaderCol.OrderByButton.CssClass = "OrderByButtonDESC";
                            }
                            else
                            {
                                // Any other order leaves this header neutral.
                                grdHeaderCol.OrderByButton.CssClass = "OrderByButton";
                            }
                            // Added second, matching the position of the type cell in each row.
                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdHeaderCol);
                        }
                        {
                            // Edit column header with no path key, empty text and no sort button,
                            // since DisplayOrderBy is false. The 1% width keeps the column narrow
                            // beside the link each row places in it.
                            var grdHeaderCol = new MVCViewGridHeaderColumn(null)
                                               {
                                                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                                                   Text = new StringValueWrapper(""),
                                                   DisplayOrderBy = false,
                                                   Width = new System.Web.UI.WebControls.Unit("1%"),
                                               };
                            // Third header, matching the third cell, which holds the edit link.
                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdHeaderCol);
                        }
                        {
                            // View column header, shaped like the edit header. The four header
                            // widths, 30%, 20%, 1% and 1%, add up to 52%, and the same four widths
                            // are repeated on the row cells.
                            var grdHeaderCol = new MVCViewGridHeaderColumn(null)
                                               {
                                                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol",
                                                   Text = new StringValueWrapper(""),
                                                   DisplayOrderBy = false,
                                                   Width = new System.Web.UI.WebControls.Unit("1%"),
                                               };
                            // Fourth and last header, matching the view cell of each row.
                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdHeaderCol);
                        }
                    }

                    // Rows
                    {
                        // The lambda is stored here, not run. It is called once per result item
                        // with the row index and the item node, so any model or item value inside
                        // it is read when rows are produced, not during this method.
                        MVCViewGridRowCreator<MathFunctionSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<MathFunctionSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                                                                                  {
                                                                                      // Each row is bound to this grid and to its own
                                                                                      // index. Its Controller is set to this controller,
                                                                                      // as on the grid and the sort buttons.
                                                                                      var mvcViewGrdRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                                                                                                          {
                                                                                                              Controller = this
                                                                                                          };
                                                                                      // The row takes the grid's visibility value, so rows
                                                                                      // follow the same CustomSearchMode condition as the
                                                                                      // grid instead of showing on their own.
                                                                                      mvcViewGrdRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                                                                                      // Add <td> Elements
                                                                                      {
                                                                                          // Range query is false & SingleText is false & IsMultiKey is false
                                                                                          {
                                                                                              // Label cell. Its HeaderId equals the Label header's
                                                                                              // Id and its width repeats that header's 30%. The
                                                                                              // cell Id is the grid id followed by td_ and the
                                                                                              // header suffix, so every row's Label cell carries
                                                                                              // the same Id.
                                                                                              var tdCell = new MVCViewGridColumn(mvcViewGrdRow, null)
                                                                                                           {
                                                                                                               Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLabelCol",
                                                                                                               HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLabelCol",
                                                                                                               Width = new System.Web.UI.WebControls.Unit("30%"),
                                                                                                           };
                                                                                              // The cell joins the row before its content is
                                                                                              // built, so the initializer below receives a cell
                                                                                              // that already belongs to this row.
                                                                                              mvcViewGrdRow.Columns.Add(tdCell);

                                                                                              // Elements of element type Span
                                                                                              // Element with path EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.MatchingResult.Label
                                                                                              var mVCViewSpanMatchingResultLabel = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLabelColMatchingResultLabelElement(tdCell, item, rowIdxResultList);
                                                                                              // The span the initializer returns for this item and
                                                                                              // row index becomes the cell's only element, the
                                                                                              // item's label.
                                                                                              tdCell.Elements.Add(mVCViewSpanMatchingResultLabel);
                                                                                          }
                                                                                          // Range query is false & SingleText is true & IsMultiKey is false
                                                                                          {
                                                                                              // Type cell, paired with the Sharing Type header by
                                                                                              // HeaderId and a 20% width.
                                                                                              var tdCell = new MVCViewGridColumn(mvcViewGrdRow, null)
                                                                                                           {
                                                                                                               Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol",
                                                                                                               HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol",
                                                                                                               Width = new System.Web.UI.WebControls.Unit("20%"),
                                                                                                           };
                                                                                              // Added second so it lines up under the second
                                                                                              // header.
                                                                                              mvcViewGrdRow.Columns.Add(tdCell);

                                                                                              // Elements of element type Span
                                                                                              // Element with path EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.MatchingResult.TemplateSharingType
                                                                                              var mVCViewSpanMatchingResultTypeValue = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(tdCell, item, rowIdxResultList);
                                                                                              // The span comes from the TemplateSharingType
                                                                                              // initializer, the same field the header's sort
                                                                                              // value names, not its caption.
                                                                                              tdCell.Elements.Add(mVCViewSpanMatchingResultTypeValue);
                                                                                          }
                                                                                          // Range query is false & SingleText is false & IsMultiKey is false
                                                                                          {
                                                                                              // Edit cell, paired with the edit header by HeaderId
                                                                                              // and the same 1% width.
                                                                                              var tdCell = new MVCViewGridColumn(mvcViewGrdRow, null)
                                                                                                           {
                                                                                                               Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                                                                                                               HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                                                                                                               Width = new System.Web.UI.WebControls.Unit("1%"),
                                                                                                           };
                                                                                              // Third cell of the row, under the edit header.
                                                                                              mvcViewGrdRow.Columns.Add(tdCell);

                                                                                              // Elements of element type Link
                                                                                              // Element with path EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.EditCol.EditColLink
                                                                                              var mVCViewLinkEditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tdCell, item, rowIdxResultList);
                                                                                              // The cell's only content is the link its
                                                                                              // initializer builds for this item and row index.
                                                                                              tdCell.Elements.Add(mVCViewLinkEditColLink);
                                                                                          }
                                                                                          // Range query is false & SingleText is false & IsMultiKey is false
                                                                                          {
                                                                                              // View cell, paired with the view header by HeaderId
                                                                                              // and the same 1% width.
                                                                                              var tdCell = new MVCViewGridColumn(mvcViewGrdRow, null)
                                                                                                           {
                                                                                                               Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol",
                                                                                                               HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol",
                                                                                                               Width = new System.Web.UI.WebControls.Unit("1%"),
                                                                                                           };
                                                                                              // Fourth and last cell, under the view header.
                                                                                              mvcViewGrdRow.Columns.Add(tdCell);

                                                                                              // Elements of element type Link
                                                                                              // Element with path EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.ViewCol.ViewColLink
                                                                                              var mVCViewLinkViewColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(tdCell, item, rowIdxResultList);
                                                                                              // The view link for this item and row index is the
                                                                                              // cell's only element.
                                                                                              tdCell.Elements.Add(mVCViewLinkViewColLink);
                                                                                          }
                                                                                      }

                                                                                      // The finished row holds four cells in header order.
                                                                                      // Adding or removing a cell here without a matching
                                                                                      // header change breaks the pairing by HeaderId and
                                                                                      // position.
                                                                                      return mvcViewGrdRow;
                                                                                  });

                        // The rows creator pairs the result node with the per-item lambda. Its
                        // type arguments name the item node type the lambda receives and the
                        // result set model type of the collection, so rows come from
                        // Model.MatchingResult each time the creator runs.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MathFunctionSearchQueryResultSetModelValueNode, MathFunctionSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
                    }
                }

                // Set Identifier
                if ((Model.MatchingResult != null) && Model.MatchingResult.IsEnabled)
                {
                    // Only a non-null, enabled result node is tagged. The identifier wraps the
                    // node itself, and the name set next ties it to this grid.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name equals the grid Id set at construction, so the model node and the
                    // grid element carry one shared name. Changing either string alone breaks that
                    // match.
                    nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";

                    // Flag model with custom identifier
                    Model.MatchingResult.NodeId = nodeIdentifier;
                }
            }
        }
    }
}

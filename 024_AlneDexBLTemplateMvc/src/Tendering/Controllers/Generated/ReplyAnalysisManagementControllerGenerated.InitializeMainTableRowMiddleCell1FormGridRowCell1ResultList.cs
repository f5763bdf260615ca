/*
 * Builds, once per controller instance, the server-side grid that lists the matching results of
 * the reply analysis search, bound to Model.MatchingResult. The grid gets an empty title and help
 * text, is shown only while custom search mode is off, and gets two paginators plus a paging-style
 * link when a result is loaded. It then adds six header columns, of which Reference and Value can
 * be sorted by an AJAX call to ResultListOrderBy that carries the current search criteria. It also
 * installs a row creator that builds one row per result item, and gives the result node an
 * identifier named after the grid. The containing cell field must already be set when this runs,
 * since it becomes the grid's parent, and Model.SearchCriteria.Value must be non-null because its
 * fields are read directly.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// **
    /// This code was generated!
    /// **
    /// **
    /// Base controller implementation
    /// </summary>
    /// 
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
    {
        /// <summary>
        /// Can be overridden in the partial or derived controller. Any override that still relies
        /// on this body must keep the null check, because other initializers and the row lambda
        /// read the grid field it fills.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy initialization: the grid field is checked first, so repeated calls on the same
            // controller build nothing new and keep the existing grid, paginators and row creator.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One wrapper object is shared by Title and HelpText, so both show the same empty
                // string.
                StringValueWrapper Cell1ResultListTitle = new StringValueWrapper("");


                // The first argument is a dotted key built from the view path, and the Id below
                // repeats the path without the prefix. Header Ids and row HeaderIds later in this
                // method are derived from that same Id text.
                var cell1ResultList = new MVCViewGrid("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Title = Cell1ResultListTitle,
                    HelpText = Cell1ResultListTitle,
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    TableCssClass = "FenlalioGrid",
                    
                    IsSelectable = false,
                    
                    
                    IsVisible = new DelegateValueWrapper<bool?>(() => !(bool)Model.CustomSearchMode.Value),
                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,

                };
                // The field is stored before paginators and rows are set up, because the paging
                // code and the row creator lambda refer to the field rather than to the local
                // variable.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = cell1ResultList;
                // Paging only exists when a result set is loaded; with a null Value the grid has
                // no paginators and no paging-style button, while headers and the row creator are
                // still set up.
                if (Model.MatchingResult.Value != null)
                {
                    // The top paginator is built from the child count and the has-more flag of the
                    // current result. It posts back to the ResultListGoToPage action of
                    // ReplyAnalysisManagement with all view arguments taken at this point.
                    var cell1ResultListPagingTop = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, cell1ResultList);
                    cell1ResultListPagingTop.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    cell1ResultListPagingTop.PostBackTrigger.AreaName = AREA_NAME;
                    cell1ResultListPagingTop.PostBackTrigger.ActionName = "ResultListGoToPage";
                    cell1ResultListPagingTop.PostBackTrigger.ControllerName = "ReplyAnalysisManagement";
                    // GetAllMvcViewArguments is called separately for each paginator, so each
                    // trigger gets the argument set returned by its own call.
                    cell1ResultListPagingTop.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(cell1ResultListPagingTop);


                    // The bottom paginator uses the gradual-bind style but the same count, flag
                    // and post-back target as the top one.
                    var cell1ResultListPagingBottom = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, cell1ResultList);
                    cell1ResultListPagingBottom.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    cell1ResultListPagingBottom.PostBackTrigger.AreaName = AREA_NAME;
                    cell1ResultListPagingBottom.PostBackTrigger.ActionName = "ResultListGoToPage";
                    cell1ResultListPagingBottom.PostBackTrigger.ControllerName = "ReplyAnalysisManagement";
                    cell1ResultListPagingBottom.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(cell1ResultListPagingBottom);
                    
                    // Both paginators stay in the Paginators list, but the gradual-bind one is
                    // made active.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = cell1ResultListPagingBottom;

                    // The paging-style link must be initialized first so that its field is set
                    // before it is assigned as the grid's change-paging-style button on the next
                    // line.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                // The order-by trigger for the Reference column makes an AJAX call to
                // ResultListOrderBy. Each argument is a literal holding the model value read now,
                // so the request replays the search state as it was when the grid was built, not
                // as the user may have changed it since.
                var referenceColOrderByTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReplyAnalysisManagement",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument
                        {
                            // columnId tells the action which header was clicked; the Value
                            // column's trigger sends TotalValueCol instead.
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue{Value = "ReferenceCol"}
                        },
                        new MVCViewArgument
                        {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}
                        },
                        new MVCViewArgument
                        {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}
                        },
                        new MVCViewArgument
                        {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}
                        },
                        new MVCViewArgument
                        {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}
                        },
                        new MVCViewArgument
                        {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}
                        },
                        new MVCViewArgument
                        {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}
                        },
                        new MVCViewArgument
                        {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}
                        },
                        new MVCViewArgument
                        {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}
                        },
                        new MVCViewArgument
                        {
                            Name = "Reference",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}
                        },
                        new MVCViewArgument
                        {
                            Name = "BuyerDossierUniqueIdentifier",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier}
                        },
                        new MVCViewArgument
                        {
                            Name = "CreateDateFrom",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}
                        },
                        new MVCViewArgument
                        {
                            Name = "CreateDateTo",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}
                        },
                    }
                };

                // The sortable Reference header is 20% wide. Its order-by button shows a
                // non-breaking space and runs the trigger above on click; the button's CSS class
                // is only chosen further down, after the sort argument is added.
                var gridRowCell1ResultListReferenceColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                    Text = new StringValueWrapper("Reply Reference"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {
                        referenceColOrderByTrigger
                    }
                    },
                    Width = new System.Web.UI.WebControls.Unit("20%"),

                };
                // Header columns are added in display order, and each row adds its cells in the
                // same order below: Reference, Supplier, State, Value, Edit, View.
                cell1ResultList.HeaderColumns.Add(gridRowCell1ResultListReferenceColHeader);


                // The Supplier header has DisplayOrderBy false and no button, so it cannot be
                // sorted from the grid.
                var gridRowCell1ResultListOriginatorPartyNameColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginatorPartyNameCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOriginatorPartyNameCol",
                    Text = new StringValueWrapper("Supplier"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%"),

                };
                cell1ResultList.HeaderColumns.Add(gridRowCell1ResultListOriginatorPartyNameColHeader);


                // The State header is likewise not sortable and takes another 20% of the width.
                var gridRowCell1ResultListStateColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%"),

                };
                cell1ResultList.HeaderColumns.Add(gridRowCell1ResultListStateColHeader);


                // Same argument list as the Reference trigger apart from columnId, so a new search
                // field has to be added to both triggers to reach ResultListOrderBy from either
                // column.
                var totalValueColOrderByTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReplyAnalysisManagement",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument
                        {
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue{Value = "TotalValueCol"}
                        },
                        new MVCViewArgument
                        {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}
                        },
                        new MVCViewArgument
                        {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}
                        },
                        new MVCViewArgument
                        {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}
                        },
                        new MVCViewArgument
                        {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}
                        },
                        new MVCViewArgument
                        {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}
                        },
                        new MVCViewArgument
                        {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}
                        },
                        new MVCViewArgument
                        {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}
                        },
                        new MVCViewArgument
                        {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}
                        },
                        new MVCViewArgument
                        {
                            Name = "Reference",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Reference}
                        },
                        new MVCViewArgument
                        {
                            Name = "BuyerDossierUniqueIdentifier",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier}
                        },
                        new MVCViewArgument
                        {
                            Name = "CreateDateFrom",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateFrom}
                        },
                        new MVCViewArgument
                        {
                            Name = "CreateDateTo",
                            Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.CreateDateTo}
                        },
                    }
                };

                // The sortable Value header takes the last 20% share; with the two 1% columns the
                // declared widths add up to 4 × 20% + 2 × 1% = 82%.
                var gridRowCell1ResultListTotalValueColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalValueCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTotalValueCol",
                    Text = new StringValueWrapper("Value"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {
                        totalValueColOrderByTrigger
                    }
                    },
                    Width = new System.Web.UI.WebControls.Unit("20%"),

                };
                cell1ResultList.HeaderColumns.Add(gridRowCell1ResultListTotalValueColHeader);


                // The Edit and View headers pass a null key, show empty text and are 1% wide, so
                // they only hold the per-row links.
                var gridRowCell1ResultListEditColHeader = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%"),

                };
                cell1ResultList.HeaderColumns.Add(gridRowCell1ResultListEditColHeader);


                // The View header is built the same way as the Edit header.
                var gridRowCell1ResultListViewColHeader = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%"),

                };
                // After this line the grid has six header columns, and every row built later adds
                // six cells that point back to them through HeaderId.
                cell1ResultList.HeaderColumns.Add(gridRowCell1ResultListViewColHeader);



                // The sort argument is appended after the trigger's initializer, so it comes after
                // all the other arguments. Its value is "Reference" followed by whatever
                // SwapSortOrder returns for the current OrderParam.
                referenceColOrderByTrigger.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue{Value = "Reference" + SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}
                });
                // The button class follows the current order. ReferenceDescending gives
                // "OrderByButtonASC", ReferenceAscending gives "OrderByButtonDESC", and any other
                // order, such as a TotalValue order, gives the neutral "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchOrderParamDataContract.ReferenceDescending) { gridRowCell1ResultListReferenceColHeader.OrderByButton.CssClass = "OrderByButtonASC"; }
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchOrderParamDataContract.ReferenceAscending) { gridRowCell1ResultListReferenceColHeader.OrderByButton.CssClass = "OrderByButtonDESC"; }
                else { gridRowCell1ResultListReferenceColHeader.OrderByButton.CssClass = "OrderByButton"; }

                // Same scheme for the Value column, using the "TotalValue" prefix with the same
                // SwapSortOrder result.
                totalValueColOrderByTrigger.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue{Value = "TotalValue" + SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)}
                });
                // For example, with OrderParam TotalValueAscending, this header gets
                // "OrderByButtonDESC" while the Reference header above fell to "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchOrderParamDataContract.TotalValueDescending) { gridRowCell1ResultListTotalValueColHeader.OrderByButton.CssClass = "OrderByButtonASC"; }
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchOrderParamDataContract.TotalValueAscending) { gridRowCell1ResultListTotalValueColHeader.OrderByButton.CssClass = "OrderByButtonDESC"; }
                else { gridRowCell1ResultListTotalValueColHeader.OrderByButton.CssClass = "OrderByButton"; }

                // The lambda receives the row index and the item node, and builds one grid row
                // with six cells. Each cell's HeaderId matches a header Id above, and its content
                // comes from a per-column initializer that gets the column, the item and the
                // index.
                var cell1ResultListRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // The row is attached to the grid through the field, with a null third
                    // argument. It takes the grid's IsVisible, so rows follow the same
                    // custom-search-mode condition as the grid.
                    var gridRowCell1ResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                    {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
                    };

                    // Cell Ids use the "grdResultListtd_th" form, while HeaderId repeats the
                    // header's "grdResultList_th" Id exactly. Only HeaderId has to stay in step
                    // with the header definitions.
                    var gridRowCell1ResultListReferenceCol = new MVCViewGridColumn(gridRowCell1ResultList, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                        Width = new System.Web.UI.WebControls.Unit("20%"),

                    };
                    gridRowCell1ResultList.Columns.Add(gridRowCell1ResultListReferenceCol);
                    // The element is created by a separate initializer and only added here, so how
                    // a reference is displayed can change there without touching row layout.
                    var gridRowCell1ResultListReferenceColMatchingResultReferenceElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(gridRowCell1ResultListReferenceCol, item, rowIdxResultList);
                    gridRowCell1ResultListReferenceCol.Elements.Add(gridRowCell1ResultListReferenceColMatchingResultReferenceElement);


                    var gridRowCell1ResultListOriginatorPartyNameCol = new MVCViewGridColumn(gridRowCell1ResultList, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thOriginatorPartyNameCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOriginatorPartyNameCol",
                        Width = new System.Web.UI.WebControls.Unit("20%"),

                    };
                    gridRowCell1ResultList.Columns.Add(gridRowCell1ResultListOriginatorPartyNameCol);
                    // The Supplier cell follows the same pattern: create the column, add it to the
                    // row, build its element for this item and row index, then add that element to
                    // the column.
                    var gridRowCell1ResultListOriginatorPartyNameColMatchingResultOriginatorPartyNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOriginatorPartyNameColMatchingResultOriginatorPartyNameElement(gridRowCell1ResultListOriginatorPartyNameCol, item, rowIdxResultList);
                    gridRowCell1ResultListOriginatorPartyNameCol.Elements.Add(gridRowCell1ResultListOriginatorPartyNameColMatchingResultOriginatorPartyNameElement);


                    var gridRowCell1ResultListStateCol = new MVCViewGridColumn(gridRowCell1ResultList, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                        Width = new System.Web.UI.WebControls.Unit("20%"),

                    };
                    gridRowCell1ResultList.Columns.Add(gridRowCell1ResultListStateCol);
                    // The State cell's content comes from a label initializer built from the same
                    // item and index.
                    var gridRowCell1ResultListStateColMatchingResultStateLabelElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateLabelElement(gridRowCell1ResultListStateCol, item, rowIdxResultList);
                    gridRowCell1ResultListStateCol.Elements.Add(gridRowCell1ResultListStateColMatchingResultStateLabelElement);


                    var gridRowCell1ResultListTotalValueCol = new MVCViewGridColumn(gridRowCell1ResultList, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTotalValueCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTotalValueCol",
                        Width = new System.Web.UI.WebControls.Unit("20%"),

                    };
                    gridRowCell1ResultList.Columns.Add(gridRowCell1ResultListTotalValueCol);
                    // Unlike the other cells, the Value content comes from
                    // InitializeTotalValueElement rather than from an initializer named after the
                    // column path, so changes to how values show belong there.
                    var gridRowCell1ResultListTotalValueElement = InitializeTotalValueElement(gridRowCell1ResultListTotalValueCol, item, rowIdxResultList);
                    gridRowCell1ResultListTotalValueCol.Elements.Add(gridRowCell1ResultListTotalValueElement);


                    var gridRowCell1ResultListEditCol = new MVCViewGridColumn(gridRowCell1ResultList, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                        Width = new System.Web.UI.WebControls.Unit("1%"),

                    };
                    gridRowCell1ResultList.Columns.Add(gridRowCell1ResultListEditCol);
                    // The Edit link is built per item, so each row's link is bound to that row's
                    // node and index.
                    var gridRowCell1ResultListEditColEditColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(gridRowCell1ResultListEditCol, item, rowIdxResultList);
                    gridRowCell1ResultListEditCol.Elements.Add(gridRowCell1ResultListEditColEditColLinkElement);


                    var gridRowCell1ResultListViewCol = new MVCViewGridColumn(gridRowCell1ResultList, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol",
                        Width = new System.Web.UI.WebControls.Unit("1%"),

                    };
                    gridRowCell1ResultList.Columns.Add(gridRowCell1ResultListViewCol);
                    // The View link is built in the same per-item way, in the last 1% column.
                    var gridRowCell1ResultListViewColViewColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(gridRowCell1ResultListViewCol, item, rowIdxResultList);
                    gridRowCell1ResultListViewCol.Elements.Add(gridRowCell1ResultListViewColViewColLinkElement);



                    // The finished row is returned to the rows creator, which decides when and for
                    // which items this lambda runs.
                    return gridRowCell1ResultList;
                });
                // Only an alias of the per-row creator; it adds no behavior.
                var cell1ResultListRowsCreator = cell1ResultListRowCreator;

                // The rows creator pairs the MatchingResult node with the per-row lambda, typed by
                // the result model and its item node. It is installed even when
                // MatchingResult.Value is null, unlike the paginators.
                cell1ResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModel>(Model.MatchingResult, cell1ResultListRowsCreator);
                // The node identifier is only set when MatchingResult exists and is enabled;
                // otherwise the node keeps whatever NodeId it already had.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the MatchingResult node itself.
                    var nodeIdentifierMatchingResult = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name is the grid's Id text, which ties the model node to this grid
                    // element.
                    nodeIdentifierMatchingResult.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Stored on the model node so later code that reads the node's NodeId gets
                    // this identifier.
                    Model.MatchingResult.NodeId = nodeIdentifierMatchingResult;
                }
            }
        }

    }
}

/*
 * Builds, once per controller instance, the selectable result grid for a bulk-action search over
 * opportunities widget configurations, and stores it in a field that the other partial-class
 * members share. The grid is bound to Model.MatchingResult. When a result set exists, the grid
 * gets a numbered paginator, a gradual-bind paginator and a paging-style switch. It always gets
 * three header columns (checkbox, Title, Widget Code), and the two data headers carry AJAX
 * order-by triggers that send the current search state to ResultListOrderBy, with CSS classes that
 * show the active sort. A row creator then renders each result item as a checkbox, a hidden id, a
 * title cell and a code cell.
 */
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.ReferenceData.Client;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fieldsets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Receiver.Services;
using Fenlalio.Translator.Services.Contracts;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel> {
        /// <summary>
        /// Acts as lazy initialization: the grid field works as a cache, so only the first call
        /// builds anything and later calls return without reading the model. Members that use the
        /// grid, or the paging-style link set inside it, depend on this having run first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
                // One wrapper instance serves as both HelpText and Title, so the grid gets an
                // empty title and empty help text from the same object.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.MatchingResult each time it
                // evaluates it rather than holding the node captured now. The parent cell field is
                // read as it stands at this moment, so if its initializer has not run the grid
                // gets a null parent. IsSelectable together with IsMultiSelection allows several
                // rows to be selected, which matches the checkbox column and the multi-selection
                // argument below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tendering.OpportunitiesWidgetManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => { return Model.MatchingResult; },
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
                // Paging is set up only when a result set exists; with no result the grid has no
                // paginators, no active paginator and no paging-style button.
                if (Model.MatchingResult.Value != null) {
                    // Both paginators are sized from the same ChildNodesCount and
                    // HasMoreChildNodes, so they describe one result set. Each posts back to
                    // ResultListGoToPage with the arguments GetAllMvcViewArguments returns when
                    // its trigger is built here.
                    MVCViewNumberedPaginatorGrid mvcViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                        PostBackTrigger = new MVCViewElementPostBackTrigger() {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "OpportunitiesWidgetManagementBulkAction",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    // The numbered paginator is added first but is not made active; it stays in
                    // Paginators next to the gradual one.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewNumberedPaginatorGrid);
                    // The gradual-bind paginator is built with the same counts and the same
                    // postback target as the numbered one.
                    MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                        PostBackTrigger = new MVCViewElementPostBackTrigger() {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "OpportunitiesWidgetManagementBulkAction",
                            Arguments = GetAllMvcViewArguments()
                        }
                    };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewGradualBindPaginatorGrid);
                    // Of the two paginators added, the gradual-bind one is made active by default.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewGradualBindPaginatorGrid;
                    // Called before the next line reads the link field, so the link is built
                    // before it is attached; swapping the two lines would attach whatever the
                    // field held before.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The paging-style link is assigned only inside this branch, so a grid without
                    // a result set has no ChangePagingStyleButton from here.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header column 0 is the unsortable checkbox header, and its Id is the HeaderId
                // that each row's check cell points to. The three header widths add up to 85% (5 +
                // 40 + 40).
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
                // Header order matters: the sort code below addresses columns by index, with 0 the
                // checkbox, 1 Title and 2 Widget Code. Inserting or reordering an Add would shift
                // which button receives which sort argument and CSS class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn);
                // Title header, sortable. Its order-by button raises an AJAX call to
                // ResultListOrderBy whose arguments restate the whole search: criteria fields,
                // page number, index window, paging style, advanced-parameter flag, execution
                // flag, perspective, and a selection argument tied to this grid's id with
                // multi-selection.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetTitle") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetTitle",
                    Text = new StringValueWrapper("Title"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton() {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                                new MVCViewElementCallActionTrigger() {
                                    // The trigger targets this controller in AREA_NAME. A "sort"
                                    // argument is appended to it later, once the header is in the
                                    // collection.
                                    AreaName = AREA_NAME,
                                    ControllerName = "OpportunitiesWidgetManagementBulkAction",
                                    ActionName = "ResultListOrderBy",
                                    UseAjax = true,
                                    Arguments = new MVCViewArgumentCollection() {
                                            new MVCViewArgument() {
                                                // columnId names the clicked column; the Widget Code
                                                // header sends "colWidgetCode" instead, and
                                                // otherwise the two argument lists are the same.
                                                // Each literal value is read from Model when this
                                                // method runs, so it reflects the model state at
                                                // grid-build time, not at click time.
                                                Name = "columnId",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = "colWidgetTitle"
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "AllWords2Search",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "PageNumber",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.PageNumber
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "StartIdx",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.StartIdx
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "EndIdx",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.EndIdx
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "CurrentPagingStyle",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.CurrentPagingStyle
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "DisplayAdvancedParams",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.DisplayAdvancedParams
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "OrderParam",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.OrderParam
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "SearchExecuted",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchExecuted
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "Title",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.Title
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "Description",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.Description
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "WidgetCode",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.WidgetCode
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "CompanyCode",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.CompanyCode
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "CompanyCodeText",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.CompanyCodeText
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "MarketCode",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.MarketCode
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "ProcedureProfileName",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.ProcedureProfileName
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "Perspective",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.CurrentPerspective
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                                Value = new MVCViewSelectionArgumentValue() {
                                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                    MultiSelection = true
                                                }
                                            }
                                        }
                                }
                            }
                    },
                    Width = new Unit("40%")
                };
                // The Title header becomes index 1, after the checkbox header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn2);
                // The Widget Code header is sortable and built the same way as the Title header;
                // it becomes index 2 once added below.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetCode") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetCode",
                    Text = new StringValueWrapper("Widget Code"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton() {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick = {
                                new MVCViewElementCallActionTrigger() {
                                    // Uses the same controller, action and AJAX mode as the Title
                                    // button, so both columns are sorted by one server action and
                                    // told apart by columnId.
                                    AreaName = AREA_NAME,
                                    ControllerName = "OpportunitiesWidgetManagementBulkAction",
                                    ActionName = "ResultListOrderBy",
                                    UseAjax = true,
                                    Arguments = new MVCViewArgumentCollection() {
                                            new MVCViewArgument() {
                                                // The literal "colWidgetCode" identifies this column
                                                // to ResultListOrderBy.
                                                Name = "columnId",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = "colWidgetCode"
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "AllWords2Search",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.AllWords2Search
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "PageNumber",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.PageNumber
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "StartIdx",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.StartIdx
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "EndIdx",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.EndIdx
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "CurrentPagingStyle",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.CurrentPagingStyle
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "DisplayAdvancedParams",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.DisplayAdvancedParams
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "OrderParam",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.OrderParam
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "SearchExecuted",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchExecuted
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "Title",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.Title
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "Description",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.Description
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "WidgetCode",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.WidgetCode
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "CompanyCode",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.CompanyCode
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "CompanyCodeText",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.CompanyCodeText
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "MarketCode",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.MarketCode
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "ProcedureProfileName",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.SearchCriteria.Value.ProcedureProfileName
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "Perspective",
                                                Value = new MVCViewLiteralArgumentValue() {
                                                    Value = Model.CurrentPerspective
                                                }
                                            },
                                            new MVCViewArgument() {
                                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                                Value = new MVCViewSelectionArgumentValue() {
                                                    GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                                    MultiSelection = true
                                                }
                                            }
                                        }
                                }
                            }
                    },
                    Width = new Unit("40%")
                };
                // With this Add, all three headers are in place in order, which the index-based
                // code below relies on.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn3);
                // Adds a "sort" argument to the Title button's call-action trigger. Its value is
                // "Title" followed by what SwapSortOrder returns for the current OrderParam value,
                // read at this point.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.OnClick.Evaluate((MVCViewElementCallActionTrigger item) => item.Arguments.Add(new MVCViewArgument() {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue() {
                        Value = "Title" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                }));
                // The Title button's CSS class shows the active sort: titleAsc gives
                // "OrderByButtonASC", titleDesc gives "OrderByButtonDESC", and any other order,
                // including a sort on Widget Code, gives the neutral "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == OpportunitiesWidgetIndexedSearchOrderParamDataContract.titleAsc) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonASC";
                } else if (Model.SearchCriteria.Value.OrderParam.Value == OpportunitiesWidgetIndexedSearchOrderParamDataContract.titleDesc) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButton";
                }
                // Follows the same pattern for column 2 with the prefix "WidgetCode". Both buttons
                // pass the same current OrderParam value to SwapSortOrder, so they get the same
                // suffix whichever column is currently sorted.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.OnClick.Evaluate((MVCViewElementCallActionTrigger item) => item.Arguments.Add(new MVCViewArgument() {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue() {
                        Value = "WidgetCode" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                }));
                // For example, with OrderParam set to widgetCodeDesc the Widget Code button gets
                // "OrderByButtonDESC", while the Title button above falls through to
                // "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == OpportunitiesWidgetIndexedSearchOrderParamDataContract.widgetCodeAsc) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = "OrderByButtonASC";
                } else if (Model.SearchCriteria.Value.OrderParam.Value == OpportunitiesWidgetIndexedSearchOrderParamDataContract.widgetCodeDesc) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = "OrderByButton";
                }
                // The row creator is a callback that receives a row index and one result item and
                // returns a built row. It is not invoked in this method, so the Model values it
                // uses are read whenever the grid calls it.
                MVCViewGridRowCreator<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode>((int rowIdxResultList, OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode item) => {
                    // Each row copies the grid's IsVisible as it stands when the row is built.
                    MVCViewGridRow mVCViewGridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    // The check cell's HeaderId ties it to header column 0, and the
                    // GridSelectionCell CSS class styles it as the selection cell.
                    MVCViewGridColumn mVCViewGridColumn = new MVCViewGridColumn(mVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                        CssClass = "GridSelectionCell"
                    };
                    mVCViewGridRow.Columns.Add(mVCViewGridColumn);
                    // The checkbox Id ends with the row index so it is unique per row, while the
                    // Name is shared, so checked boxes post under one name. IsChecked is true only
                    // when the selection list has a value and contains an entry equal to this
                    // item's Id. For example, with selected ids 7 and 9, the row whose Id is 9
                    // renders checked and the row with Id 8 does not.
                    mVCViewGridColumn.Elements.Add(new MVCViewCheckBox() {
                        Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{rowIdxResultList}",
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                        IsChecked = Model.OpportunitiesWidgetConfigsSelected.HasValue && Model.OpportunitiesWidgetConfigsSelected.Value.Any((obj) => obj.Value.Equals(item.Value.Id.Value)),
                        Controller = this
                    });
                    // This hidden field carries the item's Id beside the checkbox. It has a
                    // per-row Id and a Name shared across all rows, like the checkbox.
                    mVCViewGridColumn.Elements.Add(new MVCViewHidden() {
                        Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{rowIdxResultList}_chkCheck_hdfRowValue",
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
                        Value = item.Value.Id,
                        Controller = this
                    });
                    // The title cell's HeaderId matches the Title header's Id, and its width
                    // repeats the header's 40%.
                    MVCViewGridColumn mVCViewGridColumn2 = new MVCViewGridColumn(mVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thcolWidgetTitle",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetTitle",
                        Width = new Unit("40%")
                    };
                    mVCViewGridRow.Columns.Add(mVCViewGridColumn2);
                    // The span's content comes from a helper that is given the cell, the item and
                    // the row index.
                    MVCViewSpan mvcViewSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetTitleMatchingResultTitleElement(mVCViewGridColumn2, item, rowIdxResultList);
                    mVCViewGridColumn2.Elements.Add(mvcViewSpan);
                    // The Widget Code cell is paired with header column 2 through its HeaderId and
                    // has the same 40% width.
                    MVCViewGridColumn mVCViewGridColumn3 = new MVCViewGridColumn(mVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thcolWidgetCode",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetCode",
                        Width = new Unit("40%")
                    };
                    mVCViewGridRow.Columns.Add(mVCViewGridColumn3);
                    // Uses the same helper pattern to build the widget code span from the cell,
                    // item and row index.
                    MVCViewSpan mvcViewSpan2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetCodeMatchingResultWidgetCodeElement(mVCViewGridColumn3, item, rowIdxResultList);
                    mVCViewGridColumn3.Elements.Add(mvcViewSpan2);
                    // The returned row holds three columns in header order: check, title, code.
                    return mVCViewGridRow;
                });
                // The rows creator pairs the result node with the per-item callback. It is set
                // whether or not MatchingResult.Value is null, unlike the paginators.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode, OpportunitiesWidgetIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
                // The node identifier is attached only when MatchingResult is present and enabled,
                // so a disabled result node gets no NodeId from here.
                if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled) {
                    // The identifier's Name equals the grid's Id, which ties the model node to
                    // this grid element.
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult) {
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"
                    };
                    // NodeId is set on the model node itself, so the identifier is carried by
                    // Model.MatchingResult rather than by the grid object.
                    Model.MatchingResult.NodeId = mVCViewElementNodeIdentifier;
                }
            }
        }
    }
}

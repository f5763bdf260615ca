/*
 * Builds, on first use only, the result grid of the scope management page from the controller's
 * model, and never rebuilds it on later calls. The grid's contents and visibility are read from
 * the model through lambdas, while the sort and paging triggers take a snapshot of the search
 * state when they are built. Headers are configured first, and the active sort in OrderParam
 * decides each sortable header's CSS class. A row creator then turns each result item into five
 * cells, delegating cell content to per-column initializer methods. The grid's parent cell and the
 * change-paging-style link come from members initialized elsewhere in the partial class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class ScopeManagementControllerGenerated
        : CommunityManagementControllerBase<Models.ScopeManagementModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend the grid setup; the whole body
        /// sits inside one null check, which makes calling it more than once harmless.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // One wrapper instance is built here and then assigned to both HelpText and Title
            // below.
            StringValueWrapper emptyString = new StringValueWrapper("");
            // Lazy initialization: the field is built only while it is null, so every later call
            // returns at once, and any model change made after that first call does not alter
            // headers, arguments or paginators already built.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // The constructor argument is the element Id prefixed with
                // "Community.Administration.ScopeManagement."; the header columns below follow the
                // same prefix pattern for their keys.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Ties the grid back to this controller; the order-by buttons and each row are
                // given the same controller below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This Id is the prefix of every header Id below, and the same string is later
                // used as the name of the MatchingResult node identifier, so renaming it means
                // changing all of them together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // A lambda rather than a direct value, so the grid reads Model.MatchingResult each
                // time the delegate is invoked, not once at construction.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
                // The visibility is wrapped in a delegate, so it is worked out from
                // CustomSearchMode each time it is read: the grid shows only while custom search
                // mode is false. Both nested Value accesses must succeed when this is evaluated.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                // The parent cell field must already be initialized before this method runs, or
                // the grid is attached to a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyString;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyString;
                // The CSS class of the rendered table.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Rows of this grid cannot be selected; the only per-row actions are the edit and
                // display links built by the row creator.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators are attached only when the result set has a value; with a null value
                // the grid gets no paginators and no change-paging-style button, and
                // ActivePaginator is left at whatever default the grid has.
                if (Model.MatchingResult.Value != null)
                {
                    // Numbered paginator, fed the result's child node count and its
                    // HasMoreChildNodes flag, both read once here.
                    MVCViewNumberedPaginatorGrid paginator100MatchingResultGrid;
                    paginator100MatchingResultGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Paging uses a postback trigger, unlike the order-by buttons below, which use
                    // Ajax call-action triggers.
                    paginator100MatchingResultGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // Area, controller and action together route page changes to
                    // ResultListGoToPage on ScopeManagement.
                    paginator100MatchingResultGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginator100MatchingResultGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator100MatchingResultGrid.PostBackTrigger.ControllerName = "ScopeManagement";
                    // GetAllMvcViewArguments is called separately for each paginator, so each
                    // trigger gets the result of its own call.
                    paginator100MatchingResultGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // Paginators are added in order: numbered first, gradual second.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator100MatchingResultGrid);
                    // Gradual-bind paginator, built from the same count, more-nodes flag and grid
                    // as the numbered one.
                    MVCViewGradualBindPaginatorGrid paginatorGradualMatchingResultGrid;
                    paginatorGradualMatchingResultGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Posts to the same action as the numbered paginator, so the server action
                    // handles page requests from both paging styles.
                    paginatorGradualMatchingResultGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGradualMatchingResultGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGradualMatchingResultGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGradualMatchingResultGrid.PostBackTrigger.ControllerName = "ScopeManagement";
                    paginatorGradualMatchingResultGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // Both paginators stay in the collection, while only one is marked active.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGradualMatchingResultGrid);
                    // The gradual paginator starts as the active one, whatever CurrentPagingStyle
                    // the model holds; the numbered one stays available in Paginators.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGradualMatchingResultGrid;
                    // This call comes before the assignment on the next line, which reads the link
                    // field; keep the two in this order.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The link becomes the grid's button for switching between the two paginators.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Name header column: sortable, 20% wide, with an order-by button that calls
                // ResultListOrderBy through Ajax.
                MVCViewGridHeaderColumn tdNameCol;
                tdNameCol = new MVCViewGridHeaderColumn("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                tdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                tdNameCol.Text = new StringValueWrapper("Name");
                // DisplayOrderBy is true for Name, Code and Description and false for the edit and
                // display columns.
                tdNameCol.DisplayOrderBy = true;
                // The button is constructed with null, unlike the grid, which is given a prefixed
                // key.
                tdNameCol.OrderByButton = new MVCViewButton(null);
                tdNameCol.OrderByButton.Controller = this;
                // "&nbsp;" is the HTML non-breaking space entity, so the button renders with no
                // visible label; its look comes from the CSS class set further down.
                tdNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // A call-action trigger that asks ResultListOrderBy to sort by this column.
                MVCViewElementCallActionTrigger cTGrdResultListTdNameColLnkOrderByFake;
                cTGrdResultListTdNameColLnkOrderByFake = new MVCViewElementCallActionTrigger();
                cTGrdResultListTdNameColLnkOrderByFake.AreaName = AREA_NAME;
                cTGrdResultListTdNameColLnkOrderByFake.ControllerName = "ScopeManagement";
                cTGrdResultListTdNameColLnkOrderByFake.ActionName = "ResultListOrderBy";
                // UseAjax is true, so sorting goes through an Ajax call, while paging uses a
                // postback.
                cTGrdResultListTdNameColLnkOrderByFake.UseAjax = true;
                // Eleven arguments: the literal column id "NameCol" followed by ten values of the
                // current search state. Each value is read from the model now, inside the object
                // initializer, so a later change to the model does not reach this trigger. This
                // needs Model.SearchCriteria.Value to be set when the method runs. A twelfth
                // argument, "sort", is appended after all headers exist.
                cTGrdResultListTdNameColLnkOrderByFake.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "columnId",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = "NameCol"
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "AllWords2Search",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.AllWords2Search
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "PageNumber",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.PageNumber
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "StartIdx",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.StartIdx
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "EndIdx",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.EndIdx
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "CurrentPagingStyle",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.CurrentPagingStyle
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "DisplayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.DisplayAdvancedParams
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "OrderParam",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.OrderParam
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "SearchExecuted",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchExecuted
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "Name",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.Name
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "Code",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.Code
                        }
                    }
                );
                // The trigger is attached to the button's OnClick here, before its "sort" argument
                // is appended further down.
                tdNameCol.OrderByButton.OnClick.Add(cTGrdResultListTdNameColLnkOrderByFake);
                // The data cell built for each row uses the same 20% width; header and data cell
                // widths must be changed together.
                tdNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // Header columns are added in display order: Name, Code, Description, edit,
                // display. The row creator adds its cells in the same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdNameCol);
                // Code header column, set up like Name: sortable, 20% wide, with an Ajax order-by
                // button.
                MVCViewGridHeaderColumn tdCodeCol;
                tdCodeCol = new MVCViewGridHeaderColumn("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol");
                tdCodeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
                tdCodeCol.Text = new StringValueWrapper("Code");
                // The order-by button is shown for this column.
                tdCodeCol.DisplayOrderBy = true;
                tdCodeCol.OrderByButton = new MVCViewButton(null);
                tdCodeCol.OrderByButton.Controller = this;
                // Same blank label as the Name button; the CSS class chosen below gives it its
                // look.
                tdCodeCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Trigger for sorting by Code; only its columnId ("CodeCol") and the "sort"
                // argument added later differ from the Name trigger.
                MVCViewElementCallActionTrigger cTGrdResultListTdCodeColLnkOrderByFake;
                cTGrdResultListTdCodeColLnkOrderByFake = new MVCViewElementCallActionTrigger();
                cTGrdResultListTdCodeColLnkOrderByFake.AreaName = AREA_NAME;
                cTGrdResultListTdCodeColLnkOrderByFake.ControllerName = "ScopeManagement";
                cTGrdResultListTdCodeColLnkOrderByFake.ActionName = "ResultListOrderBy";
                // Ajax call, as for the other order-by buttons.
                cTGrdResultListTdCodeColLnkOrderByFake.UseAjax = true;
                // Same ten search-state values as the Name trigger, each read now, headed by
                // "CodeCol" as the column id.
                cTGrdResultListTdCodeColLnkOrderByFake.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "columnId",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = "CodeCol"
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "AllWords2Search",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.AllWords2Search
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "PageNumber",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.PageNumber
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "StartIdx",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.StartIdx
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "EndIdx",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.EndIdx
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "CurrentPagingStyle",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.CurrentPagingStyle
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "DisplayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.DisplayAdvancedParams
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "OrderParam",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.OrderParam
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "SearchExecuted",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchExecuted
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "Name",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.Name
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "Code",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.Code
                        }
                    }
                );
                // Attached before its "sort" argument is appended below.
                tdCodeCol.OrderByButton.OnClick.Add(cTGrdResultListTdCodeColLnkOrderByFake);
                // Matches the 20% width of the Code data cell in each row.
                tdCodeCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // Second header column, after Name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdCodeCol);
                // Description header column: sortable and the widest column, at 40%.
                MVCViewGridHeaderColumn tdDescriptionCol;
                tdDescriptionCol = new MVCViewGridHeaderColumn("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
                tdDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                tdDescriptionCol.Text = new StringValueWrapper("Description");
                // Sorting is enabled for Description as well.
                tdDescriptionCol.DisplayOrderBy = true;
                tdDescriptionCol.OrderByButton = new MVCViewButton(null);
                tdDescriptionCol.OrderByButton.Controller = this;
                tdDescriptionCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Trigger for sorting by Description, with columnId "DescriptionCol".
                MVCViewElementCallActionTrigger cTGrdResultListTdDescriptionColLnkOrderByFake;
                cTGrdResultListTdDescriptionColLnkOrderByFake = new MVCViewElementCallActionTrigger();
                cTGrdResultListTdDescriptionColLnkOrderByFake.AreaName = AREA_NAME;
                cTGrdResultListTdDescriptionColLnkOrderByFake.ControllerName = "ScopeManagement";
                cTGrdResultListTdDescriptionColLnkOrderByFake.ActionName = "ResultListOrderBy";
                cTGrdResultListTdDescriptionColLnkOrderByFake.UseAjax = true;
                // Same argument list as the other two order-by triggers, read from the model at
                // this point.
                cTGrdResultListTdDescriptionColLnkOrderByFake.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "columnId",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = "DescriptionCol"
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "AllWords2Search",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.AllWords2Search
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "PageNumber",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.PageNumber
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "StartIdx",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.StartIdx
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "EndIdx",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.EndIdx
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "CurrentPagingStyle",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.CurrentPagingStyle
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "DisplayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.DisplayAdvancedParams
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "OrderParam",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.OrderParam
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "SearchExecuted",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchExecuted
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "Name",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.Name
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "Code",
                        Value = new MVCViewLiteralArgumentValue
                        {
                            Value = Model.SearchCriteria.Value.Code
                        }
                    }
                );
                // Attached before its "sort" argument is appended below.
                tdDescriptionCol.OrderByButton.OnClick.Add(cTGrdResultListTdDescriptionColLnkOrderByFake);
                // 40% here plus 20% + 20% + 1% + 1% for the other columns sums to 82% of the table
                // width.
                tdDescriptionCol.Width = new System.Web.UI.WebControls.Unit("40%");
                // Third header column, after Name and Code.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDescriptionCol);
                // Edit header column: constructed with null, no text, no sorting and 1% wide, so
                // it stays narrow beside the link each row puts in it.
                MVCViewGridHeaderColumn tdEditCol;
                tdEditCol = new MVCViewGridHeaderColumn(null);
                // Each row's edit cell sets its HeaderId to this Id, which is how the cell and
                // header are linked.
                tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                tdEditCol.Text = new StringValueWrapper("");
                tdEditCol.DisplayOrderBy = false;
                tdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdEditCol);
                // Display header column, set up the same way as the edit column: no text, no sort,
                // 1% wide.
                MVCViewGridHeaderColumn tdDisplayCol;
                tdDisplayCol = new MVCViewGridHeaderColumn(null);
                // Matched by the HeaderId of each row's display cell.
                tdDisplayCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
                tdDisplayCol.Text = new StringValueWrapper("");
                tdDisplayCol.DisplayOrderBy = false;
                tdDisplayCol.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDisplayCol);
                // The "sort" argument is the column name with the result of SwapSortOrder for the
                // current OrderParam appended. It is added as the twelfth argument of the Name
                // trigger.
                cTGrdResultListTdNameColLnkOrderByFake.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // The current OrderParam decides the Name button's class. Example: with NameAsc
                // the Name button gets "OrderByButtonASC", while Code and Description fall to
                // their else branches and get "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == (HorizontalLanguageSearchOrderParamDataContract.NameAsc))
                {
                    // Ascending indicator, used when the search is ordered by Name ascending.
                    tdNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == (HorizontalLanguageSearchOrderParamDataContract.NameDesc))
                {
                    // Descending indicator, used when the search is ordered by Name descending.
                    tdNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Neutral class, used whenever the order is on another column.
                    tdNameCol.OrderByButton.CssClass = "OrderByButton";
                }
                // Same pattern for Code: "Code" followed by SwapSortOrder of the current
                // OrderParam.
                cTGrdResultListTdCodeColLnkOrderByFake.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "Code" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Only CodeAsc and CodeDesc mark the Code button; any other order value leaves it
                // neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == (HorizontalLanguageSearchOrderParamDataContract.CodeAsc))
                {
                    // Ascending indicator for Code.
                    tdCodeCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == (HorizontalLanguageSearchOrderParamDataContract.CodeDesc))
                {
                    // Descending indicator for Code.
                    tdCodeCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Neutral class when Code is not the sort column.
                    tdCodeCol.OrderByButton.CssClass = "OrderByButton";
                }
                // Same pattern for Description, with the "Description" prefix.
                cTGrdResultListTdDescriptionColLnkOrderByFake.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "Description" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Only DescriptionAsc and DescriptionDesc mark the Description button.
                if (Model.SearchCriteria.Value.OrderParam.Value == (HorizontalLanguageSearchOrderParamDataContract.DescriptionAsc))
                {
                    // Ascending indicator for Description.
                    tdDescriptionCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == (HorizontalLanguageSearchOrderParamDataContract.DescriptionDesc))
                {
                    // Descending indicator for Description.
                    tdDescriptionCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Neutral class when Description is not the sort column. At most one of the
                    // three buttons can show an ASC or DESC class, because OrderParam holds a
                    // single value.
                    tdDescriptionCol.OrderByButton.CssClass = "OrderByButton";
                }
                // Per-item row factory: given a row index and a result item, it returns a finished
                // row of five cells.
                MVCViewGridRowCreator<HorizontalLanguageSearchQueryResultSetModelValueNode> rowCreatorResultList;
                // The lambda uses the grid field and this controller, so it must run only after
                // the grid above has been built.
                rowCreatorResultList = new MVCViewGridRowCreator<HorizontalLanguageSearchQueryResultSetModelValueNode>((int rowIdxResultList, HorizontalLanguageSearchQueryResultSetModelValueNode item) =>
                {
                    // The local names inside the lambda shadow nothing outside, because the lambda
                    // body is its own scope. These are data cells, not the header columns of the
                    // same names.
                    MVCViewGridRow rowResultList;
                    // The row is created with a reference to the grid and its index; that same
                    // index is passed to every cell-content initializer below.
                    rowResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    // Each row is tied to this controller, as the grid is.
                    rowResultList.Controller = this;
                    // The row is given the grid's visibility wrapper.
                    rowResultList.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // Name cell: its HeaderId matches the Name header Id, and its width matches
                    // that header's 20%.
                    MVCViewGridColumn tdNameCol;
                    tdNameCol = new MVCViewGridColumn(rowResultList);
                    // This Id contains "grdResultListtd_", while the HeaderId on the next line
                    // uses the header's own Id.
                    tdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    tdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    tdNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
                    rowResultList.Columns.Add(tdNameCol);
                    MVCViewSpan spanNameColResultName;
                    // Cell content comes from a per-column initializer that receives the cell, the
                    // item and the row index; its result is added to the cell's elements.
                    spanNameColResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdNameCol, item, rowIdxResultList);
                    tdNameCol.Elements.Add(spanNameColResultName);
                    // Code cell, built the same way as the Name cell.
                    MVCViewGridColumn tdCodeCol;
                    tdCodeCol = new MVCViewGridColumn(rowResultList);
                    tdCodeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol";
                    // Links this cell to the Code header.
                    tdCodeCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
                    tdCodeCol.Width = new System.Web.UI.WebControls.Unit("20%");
                    rowResultList.Columns.Add(tdCodeCol);
                    MVCViewSpan spanCodeColResultCode;
                    // The Code span is produced from the item by its own initializer.
                    spanCodeColResultCode = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(tdCodeCol, item, rowIdxResultList);
                    tdCodeCol.Elements.Add(spanCodeColResultCode);
                    // Description cell, 40% wide like its header.
                    MVCViewGridColumn tdDescriptionCol;
                    tdDescriptionCol = new MVCViewGridColumn(rowResultList);
                    tdDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    // Links this cell to the Description header.
                    tdDescriptionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    tdDescriptionCol.Width = new System.Web.UI.WebControls.Unit("40%");
                    rowResultList.Columns.Add(tdDescriptionCol);
                    MVCViewSpan spanDescriptionColResultDescription;
                    // The Description span is produced from the item by its own initializer.
                    spanDescriptionColResultDescription = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(tdDescriptionCol, item, rowIdxResultList);
                    tdDescriptionCol.Elements.Add(spanDescriptionColResultDescription);
                    // Edit cell, holding a link rather than a span.
                    MVCViewGridColumn tdEditCol;
                    tdEditCol = new MVCViewGridColumn(rowResultList);
                    tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    // Links this cell to the edit header.
                    tdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    tdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    rowResultList.Columns.Add(tdEditCol);
                    MVCViewLink linkEditColEditCol;
                    // The per-row edit link is built from the item and row index.
                    linkEditColEditCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tdEditCol, item, rowIdxResultList);
                    tdEditCol.Elements.Add(linkEditColEditCol);
                    // Display cell, the last of the five, holding a link as well.
                    MVCViewGridColumn tdDisplayCol;
                    tdDisplayCol = new MVCViewGridColumn(rowResultList);
                    tdDisplayCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayCol";
                    // Links this cell to the display header.
                    tdDisplayCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
                    tdDisplayCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    rowResultList.Columns.Add(tdDisplayCol);
                    MVCViewLink linkDisplayColDisplayCol;
                    // The per-row display link is built from the item and row index.
                    linkDisplayColDisplayCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(tdDisplayCol, item, rowIdxResultList);
                    tdDisplayCol.Elements.Add(linkDisplayColDisplayCol);
                    // Returns the row after all five cells are added, in the same order as the
                    // header columns.
                    return rowResultList;
                });
                // The grid's rows are created from the MatchingResult node through the row factory
                // above, with one item type for the rows and one model type for the result set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<
                    HorizontalLanguageSearchQueryResultSetModelValueNode,
                    HorizontalLanguageSearchQueryResultSetModel
                >(Model.MatchingResult, rowCreatorResultList);
                // A node identifier is assigned only when MatchingResult is non-null and enabled;
                // otherwise NodeId is left as it was.
                if (!ReferenceEquals(Model.MatchingResult, null)
                        && Model.MatchingResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier;
                    // The identifier wraps the MatchingResult node itself.
                    identifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier name is the grid's Id string; the two must stay identical.
                    identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node, not on the grid.
                    Model.MatchingResult.NodeId = identifier;
                }
            }
        }
    }
}

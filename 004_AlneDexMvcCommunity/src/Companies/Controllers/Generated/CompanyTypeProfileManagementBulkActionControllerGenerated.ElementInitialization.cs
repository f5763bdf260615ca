/*
 * Builds, once per controller instance, a multi-select result grid bound to Model.MatchingResult
 * for the company type profile bulk-action page. When the result node holds a value, the grid gets
 * two paginators that post back to ResultListGoToPage, with the gradual-bind one made active, plus
 * a paging-style toggle link. Five header columns follow; Reference and State get order buttons
 * whose Ajax call to ResultListOrderBy replays the current search state and selection, and each
 * later gets a "sort" argument and a CSS class from the current OrderParam. A row-creator lambda
 * then defines each row's cells, pre-checking a row's checkbox when its Id is in
 * Model.CompanyTypeProfilesSelected. Finally, an enabled result node is tagged with the grid's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelNodeTypes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated :
        CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        #region element initialization

        /// <summary>
        /// Initialization of the element: <c>InitializeMainTableRowMiddleCell1FormGridRowCell1ResultList</c>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Makes the method idempotent: once the grid field is set, later calls return without
            // rebuilding. Model changes made after the first call are therefore not picked up
            // unless the field is cleared first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;

            // The single empty wrapper is used below for both HelpText and Title, so the grid has
            // neither help text nor a title.
            var grdResultListEmptyText = new StringValueWrapper("");
            
            //
            // grdResultList
            //
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList =
                new MVCViewGrid("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () =>  Model.MatchingResult,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = grdResultListEmptyText,
                    
                    Title = (IValueWrapper<String>)grdResultListEmptyText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,

                };
            // Paging is only wired up when the result node holds a value. With no value, the grid
            // has no paginators, no active paginator and no change-paging-style button, and the
            // toggle link is never initialized here.
            if (Model.MatchingResult.Value != null)
            {    // paginators
                // The numbered paginator is sized from the result set's child node count and its
                // flag for whether more child nodes exist beyond those counted.
                MVCViewNumberedPaginatorGrid grdResultListGridPaginator0 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, 
                                        Model.MatchingResult.Value.HasMoreChildNodes, 
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Each paginator gets its own post-back trigger; both target the same
                // ResultListGoToPage action on this controller and area.
                grdResultListGridPaginator0.PostBackTrigger = new MVCViewElementPostBackTrigger();
                grdResultListGridPaginator0.PostBackTrigger.AreaName = AREA_NAME;
                grdResultListGridPaginator0.PostBackTrigger.ActionName = "ResultListGoToPage";
                grdResultListGridPaginator0.PostBackTrigger.ControllerName = "CompanyTypeProfileManagementBulkAction";
                // Arguments are evaluated now, at build time. The paginator posts the view
                // argument values as they stand when the grid is built.
                grdResultListGridPaginator0.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                // The numbered paginator stays in the Paginators list even though it is not the
                // one made active below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListGridPaginator0);
                // The gradual-bind paginator takes the same count, more-nodes flag and grid as the
                // numbered one and posts to the same action.
                MVCViewGradualBindPaginatorGrid grdResultListGridPaginator1 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, 
                                        Model.MatchingResult.Value.HasMoreChildNodes, 
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                grdResultListGridPaginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                grdResultListGridPaginator1.PostBackTrigger.AreaName = AREA_NAME;
                grdResultListGridPaginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
                grdResultListGridPaginator1.PostBackTrigger.ControllerName = "CompanyTypeProfileManagementBulkAction";
                grdResultListGridPaginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListGridPaginator1);
                
                // The gradual-bind paginator is made active whenever results exist; this method
                // does not consult Model.CurrentPagingStyle when choosing it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grdResultListGridPaginator1;

                // Runs before the assignment on the next line, which reads the link field and
                // hands it to the grid as its paging-style toggle.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

            }
            //
            // grdResultList_thCheck
            //
            MVCViewGridHeaderColumn grdResultList_thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                Text = new StringValueWrapper(String.Empty),
                DisplayOrderBy = false,
                Width = new Unit("5%"),
                
            };
            // Headers are added in display order: check, Reference, Name, State, Detail. Their
            // widths add up to 5 + 20 + 40 + 20 + 1 = 86 percent. Row cells point back to these
            // through their HeaderId strings, so those Ids must stay in step.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultList_thCheck);
            
            //
            // grdResultList_thReferenceCol
            //
            MVCViewGridHeaderColumn grdResultList_thReferenceCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                Text = new StringValueWrapper("Reference"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            // The order button issues an Ajax call to ResultListOrderBy on this
                            // controller instead of a full post-back.
                            AreaName = AREA_NAME,
                            ControllerName = "CompanyTypeProfileManagementBulkAction",
                            ActionName = "ResultListOrderBy",
                            UseAjax = true,
                            Arguments = new MVCViewArgumentCollection(
                                new List<MVCViewArgument>{
                        new MVCViewArgument
                        {
                            // columnId tells the action which header was clicked. The next 12
                            // arguments are literal snapshots of the search criteria, paging,
                            // display flags and perspective taken while the grid is built. The
                            // 14th reads the grid's current selection by Id at click time, so
                            // re-sorting keeps checked rows. Model.SearchCriteria must already
                            // hold a value before this method runs, because every criteria
                            // argument dereferences it.
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue { Value = "ReferenceCol" }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "Reference",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Reference }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "State",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "Perspective",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective }
                        }

                        ,new MVCViewArgument
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true 
                            }
                        }

                                }),
                        }
                    }
                },
                Width = new Unit("20%"),
                
            };
            // Reference is the first of the two sortable headers. Its trigger's argument list is
            // extended further down, in the save header state region.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultList_thReferenceCol);
            
            //
            // grdResultList_thNameCol
            //
            MVCViewGridHeaderColumn grdResultList_thNameCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                Text = new StringValueWrapper("Name"),
                DisplayOrderBy = false,
                Width = new Unit("40%"),
                
            };
            // The Name header has DisplayOrderBy false and no order button, so the name column
            // cannot be sorted from the grid.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultList_thNameCol);
            
            //
            // grdResultList_thStateCol
            //
            MVCViewGridHeaderColumn grdResultList_thStateCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                Text = new StringValueWrapper("State"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            // Identical to the Reference header's trigger except for the columnId
                            // value, so both sortable columns send the same search state to
                            // ResultListOrderBy.
                            AreaName = AREA_NAME,
                            ControllerName = "CompanyTypeProfileManagementBulkAction",
                            ActionName = "ResultListOrderBy",
                            UseAjax = true,
                            Arguments = new MVCViewArgumentCollection(
                                new List<MVCViewArgument>{
                        new MVCViewArgument
                        {
                            // "StateCol" is the only value that separates this call from the
                            // Reference header's call.
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue { Value = "StateCol" }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "Reference",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Reference }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "State",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State }
                        }
                        ,new MVCViewArgument
                        {
                            Name = "Perspective",
                            Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective }
                        }

                        ,new MVCViewArgument
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true 
                            }
                        }

                                }),
                        }
                    }
                },
                Width = new Unit("20%"),
                
            };
            // State is the second sortable header; its sort argument and CSS class are also set in
            // the region below.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultList_thStateCol);
            
            //
            // grdResultList_thDetailCol
            //
            MVCViewGridHeaderColumn grdResultList_thDetailCol = new MVCViewGridHeaderColumn(null)
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("1%"),
                
            };
            // The detail header has a null key, empty text, no ordering and a 1 percent width; it
            // sits above the per-row detail link column.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultList_thDetailCol);
            

            #region save header state

            // The region runs after all headers exist, because it edits the triggers already
            // placed on the two order buttons.
            MVCViewElementCallActionTrigger callActionValueTrigger;
            // Reads the trigger at position 0 of OnClick and casts it. This depends on the
            // call-action trigger being the first OnClick entry, as the header initializer above
            // puts it.
            callActionValueTrigger = (MVCViewElementCallActionTrigger)grdResultList_thReferenceCol.OrderByButton.OnClick.GetElement(0);
            // The "sort" argument is appended after the 14 built-in arguments, making it the 15th.
            // Its value is the column name followed by whatever SwapSortOrder returns for the
            // current OrderParam.
            callActionValueTrigger.Arguments.Add(
                new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue { 
                        Value = "Reference" + SwapSortOrder(
                            Model.SearchCriteria.Value.OrderParam.Value) }
                });
            // Chooses the button style from the current order: ReferenceCol_Asc gives
            // OrderByButtonASC, ReferenceCol_Desc gives OrderByButtonDESC, and any other value,
            // including a State ordering, gives the neutral OrderByButton.
            switch (Model.SearchCriteria.Value.OrderParam.Value)
            {
                case CompanyTypeProfileSearchOrderParamDataContract.ReferenceCol_Asc:
                    grdResultList_thReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
                    break;
                case CompanyTypeProfileSearchOrderParamDataContract.ReferenceCol_Desc:
                    grdResultList_thReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    break;
                default:
                    grdResultList_thReferenceCol.OrderByButton.CssClass = "OrderByButton";
                    break;
            }
            // Same first-trigger lookup as for Reference, so the State button's trigger must also
            // sit at index 0.
            callActionValueTrigger = (MVCViewElementCallActionTrigger)grdResultList_thStateCol.OrderByButton.OnClick.GetElement(0);
            callActionValueTrigger.Arguments.Add(
                new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue { 
                        Value = "State" + SwapSortOrder(
                            Model.SearchCriteria.Value.OrderParam.Value) }
                });
            // Mirrors the Reference switch. For example, with OrderParam StateCol_Desc this header
            // gets OrderByButtonDESC and the Reference header falls to its default OrderByButton,
            // so only the ordered column shows a direction.
            switch (Model.SearchCriteria.Value.OrderParam.Value)
            {
                case CompanyTypeProfileSearchOrderParamDataContract.StateCol_Asc:
                    grdResultList_thStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    break;
                case CompanyTypeProfileSearchOrderParamDataContract.StateCol_Desc:
                    grdResultList_thStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    break;
                default:
                    grdResultList_thStateCol.OrderByButton.CssClass = "OrderByButton";
                    break;
            }
            
            #endregion
            
            // rows
            MVCViewGridRowCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode> rowCreator = 
                new MVCViewGridRowCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => 
                {
                    // The lambda runs once per result item, given the row index and the item's
                    // value node. Each row takes the grid's IsVisible value at the moment it is
                    // created.
                    MVCViewGridRow grdResultList_RowTmpl = new MVCViewGridRow(
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
                        rowIdxResultList 
                        , null
                    )
                    {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    
                    
                    {
                        // The selection cell has no width of its own and relies on the 5 percent
                        // check header. Its CSS class marks it as the selection cell.
                        MVCViewGridColumn tdCheck = new MVCViewGridColumn(grdResultList_RowTmpl, null)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                            CssClass = "GridSelectionCell"
                        };
                        grdResultList_RowTmpl.Columns.Add(tdCheck);
                        {
                            // The Id carries the row index so each checkbox is unique, while the
                            // Name is the same on every row. IsChecked is true only when the
                            // selection list has a value and some entry equals this item's Id
                            // value. For example, with selected Ids 7 and 9, the row whose Id is 9
                            // renders checked and the row with Id 8 does not.
                            MVCViewCheckBox chkCheck = new MVCViewCheckBox(null)
                            {
                                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}",  rowIdxResultList),
                                IsVisible = BooleanValueWrapper.TRUE,
                                Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                                IsChecked = Model.CompanyTypeProfilesSelected.HasValue && 
                                            Model.CompanyTypeProfilesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
                            };
                            // The checkbox goes into the selection cell first, and the row's
                            // hidden Id field is added after it.
                            tdCheck.Elements.Add(chkCheck);
                            chkCheck.Controller = this;
                        }
                        {
                            // Puts the item's Id in the same cell as its checkbox, under a name
                            // that is shared by every row, with an Id made unique by the row
                            // index.
                            MVCViewHidden hdfRowValue = new MVCViewHidden(null)
                            {
                                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                                Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
                                Value = item.Value.Id
                            };
                            tdCheck.Elements.Add(hdfRowValue);
                            hdfRowValue.Controller = this;
                        }
                    }
                    {
                        // Unlike the checkbox, this cell's Id has no row index, so every row's
                        // Reference cell shares one Id. HeaderId ties it to the 20 percent
                        // Reference header.
                        MVCViewGridColumn tdReferenceCol = new MVCViewGridColumn(grdResultList_RowTmpl, null)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                            Width = new Unit("20%")
                        };
                        grdResultList_RowTmpl.Columns.Add(tdReferenceCol);
                        {
                            // The span shown in the cell is built by a separate initializer that
                            // receives the cell, the current item and the row index.
                            MVCViewSpan MatchingResult_ReferenceElement 
                                = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(tdReferenceCol, item, rowIdxResultList );
                            tdReferenceCol.Elements.Add(MatchingResult_ReferenceElement);
                        }
                    }
                    {
                        // The Name cell repeats the 40 percent width of its header and uses a
                        // shared, unindexed Id like the other data cells.
                        MVCViewGridColumn tdNameCol = new MVCViewGridColumn(grdResultList_RowTmpl, null)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                            Width = new Unit("40%")
                        };
                        grdResultList_RowTmpl.Columns.Add(tdNameCol);
                        {
                            // The name span comes from its own per-row initializer, which is given
                            // the same cell, item and index arguments.
                            MVCViewSpan MatchingResult_NameElement 
                                = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdNameCol, item, rowIdxResultList );
                            tdNameCol.Elements.Add(MatchingResult_NameElement);
                        }
                    }
                    {
                        // The State cell's 20 percent width matches the State header column.
                        MVCViewGridColumn tdStateCol = new MVCViewGridColumn(grdResultList_RowTmpl, null)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                            Width = new Unit("20%")
                        };
                        grdResultList_RowTmpl.Columns.Add(tdStateCol);
                        {
                            // The state span is built by a per-row initializer with the same
                            // signature as the reference and name span initializers.
                            MVCViewSpan MatchingResult_StateElement 
                                = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(tdStateCol, item, rowIdxResultList );
                            tdStateCol.Elements.Add(MatchingResult_StateElement);
                        }
                    }
                    {
                        // The detail cell is the last column and matches the 1 percent detail
                        // header.
                        MVCViewGridColumn tdDetailCol = new MVCViewGridColumn(grdResultList_RowTmpl, null)
                        {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                            Width = new Unit("1%")
                        };
                        grdResultList_RowTmpl.Columns.Add(tdDetailCol);
                        {
                            // Unlike the other data cells, this one holds a link rather than a
                            // span, built by its own initializer for the item.
                            MVCViewLink CompanyTypeProfileDetailCol_DetailColLinkElement 
                                = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol, item, rowIdxResultList );
                            tdDetailCol.Elements.Add(CompanyTypeProfileDetailCol_DetailColLinkElement);
                        }
                    }
                    // The finished row, with its four cells (selection, reference, name, state and
                    // detail links built in order), is returned to the row creator.
                    return grdResultList_RowTmpl;
                });
            // The lambda is only stored here, not run. The collection row creator pairs it with
            // Model.MatchingResult and produces rows from that node when the grid asks for them.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode, CompanyTypeProfileSearchQueryResultSetModel>(Model.MatchingResult,
                            rowCreator);
            // List Grid Id usage
            if (object.ReferenceEquals(Model.MatchingResult, null) == false &&
                Model.MatchingResult.IsEnabled) {
                // Only a non-null, enabled result node gets an identifier, and it is built from
                // that same node.
                var valueNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                // The name equals the grid's Id string, the same string passed to GetId in the
                // order buttons' selection argument.
                valueNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // Attaches the identifier to the result node itself, so the node carries the
                // grid's Id name.
                Model.MatchingResult.NodeId = valueNodeId;
            }
        } // InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement
        
        #endregion

    } // CompanyTypeProfileManagementBulkActionControllerGenerated
          
} // Project namespace

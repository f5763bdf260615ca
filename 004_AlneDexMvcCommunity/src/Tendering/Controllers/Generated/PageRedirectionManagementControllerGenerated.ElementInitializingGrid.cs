/*
 * Builds, once per controller instance, the search-result grid for page redirections and stores it
 * in a field so later calls reuse it. The grid reads rows from Model.MatchingResult and is shown
 * only when CustomSearchMode is false. It gets two paginators when results exist, five sortable
 * header columns plus two unsorted link columns, and a row creator that builds one row per result
 * item. Each sortable header posts the current search state to ResultListOrderBy over Ajax, plus a
 * sort key built from the current order. The per-cell content comes from other helper methods on
 * this controller, which receive the cell, the item and the row index.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {

        #region Element Initializing - GRID
        /// <summary>
        /// Virtual, so a derived controller can replace or extend the grid setup. After the first
        /// successful call the grid field is non-null, so repeat calls return at once and keep the
        /// grid, its paginators and its header state as first built, even if the model has changed
        /// since.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // A single wrapper instance is shared by HelpText and Title below, so both show the
            // same empty text.
            StringValueWrapper emptyHelpText =  new StringValueWrapper("");
            // Lazy guard: everything below, including the paginators, headers, sort CSS and row
            // creator, runs only while the field is still null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // The object initializer sets Controller, Id, binding and parent in one step.
                // ValueNode and IsVisible are lambdas, so the grid reads Model.MatchingResult and
                // CustomSearchMode whenever it evaluates them, not once here. Example: if
                // CustomSearchMode later holds true, the same grid reports itself hidden without
                // being rebuilt. ParentElement points at the containing cell field, which has to
                // be set up already for the link to be useful.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                   Controller = this,
                   Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                   ValueNode = () => {return Model.MatchingResult;}, //binds current grid with model's dynamic binding tree
                    IsVisible = new DelegateValueWrapper<bool?>(()=> { return Model.CustomSearchMode.Value.Value==false;}), //binds current grid with model's defined property - visible when CustomSearchMode is false
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                
                 // Paginators and the paging-style switch are set up only when the result node
                 // already holds a value at first initialization. If it is null here, the grid
                 // keeps no paginators at all, and the lazy guard above stops them from being
                 // added on a later call.
                 if (Model.MatchingResult.Value != null)
                 {
                    // The numbered paginator is sized from the child count and the "has more" flag
                    // as they are now. Both values are read once at construction, so later changes
                    // to the result are not reflected in these arguments.
                    var newPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Paging clicks post back to ResultListGoToPage on this controller in the
                    // current area. The same three routing values are repeated for the second
                    // paginator, so a rename of the action or controller must be made in both
                    // places.
                    newPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    newPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    newPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    newPaginator.PostBackTrigger.ControllerName = "PageRedirectionManagement";
                    // GetAllMvcViewArguments is called separately for each paginator, so each
                    // trigger holds the collection returned by its own call.
                    newPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The numbered paginator is added first but is not made active. It stays in
                    // the collection so the paging-style switch has an alternative to change to.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(newPaginator);
                    
                    // The second paginator uses the same count, flag and grid as the numbered one.
                    // Only the paginator type differs, so both describe the same result set.
                    MVCViewGradualBindPaginatorGrid gradualBindNewPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    gradualBindNewPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindNewPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindNewPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    gradualBindNewPaginator.PostBackTrigger.ControllerName = "PageRedirectionManagement";
                    gradualBindNewPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // After this line the grid holds two paginators, in the order numbered then
                    // gradual-bind.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindNewPaginator);
                    // The gradual-bind paginator is the one in use on first display. The numbered
                    // one stays available only through the paging-style link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindNewPaginator;
                    
                    // The helper has to run before the next line reads the link field; otherwise
                    // the grid would be handed whatever the field held before.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The grid keeps a reference to the shared link field, so the link is owned by
                    // this controller and only referenced by the grid.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                 }

                #region GridHeaderColumnIdColumn
                // The Id set here is the one each row cell names as its HeaderId. The two must
                // stay identical or cells lose their link to this header. The button text is a
                // non-breaking space, so the sort button has no visible label and CSS set further
                // down gives it its look.
                MVCViewGridHeaderColumn idColumnHeader = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdColumn")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdColumn",
                    Text = new StringValueWrapper("Redirection Id"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                     }
                };
                
                // The trigger carries fourteen literal arguments. These are the column key plus
                // the full search state: keywords, paging window, paging style, advanced-params
                // flag, current order, executed flag and every filter field. Each Value expression
                // is evaluated now, when the trigger is built, not when the button is clicked.
                // Example: if PageNumber is 3 at initialization, that value is what the trigger
                // stores. A fifteenth argument named sort is appended further down, once all
                // headers exist.
                var idColumnOrderByTrigger = new MVCViewElementCallActionTrigger
                 {
                       AreaName = AREA_NAME,
                       ControllerName = "PageRedirectionManagement",
                       ActionName = "ResultListOrderBy" ,
                       UseAjax = true,
                       Arguments = new MVCViewArgumentCollection(
                       new MVCViewArgument()
                           {
                               Name = "columnId",
                               Value = new MVCViewLiteralArgumentValue(){Value = "IdColumn"}
                           },
                       new MVCViewArgument()
                           {
                               Name = "AllWords2Search",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}
                           },
                       new MVCViewArgument()
                           {
                               Name = "PageNumber",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}
                           },
                       new MVCViewArgument()
                           {
                               Name = "StartIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "EndIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "CurrentPagingStyle",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}
                           },
                       new MVCViewArgument()
                           {
                               Name = "DisplayAdvancedParams",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}
                           },
                       new MVCViewArgument()
                           {
                               Name = "OrderParam",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}
                           },
                       new MVCViewArgument()
                           {
                               Name = "SearchExecuted",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Id",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Id}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Title",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Title}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveFrom",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveFrom}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveUntil",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveUntil}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Status",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Status}
                           }
                   )
               };
                // The trigger is added to the sort button's click list, and UseAjax is true, so a
                // click calls ResultListOrderBy asynchronously. The local variable still refers to
                // this trigger, which is how the sort argument can be appended to it later.
                idColumnHeader.OrderByButton.OnClick.Add(idColumnOrderByTrigger);

                // The width must match the 10% given to the matching row cell so header and body
                // columns line up.
                idColumnHeader.Width = new System.Web.UI.WebControls.Unit("10%");
                // The order of HeaderColumns.Add calls fixes the column order on screen: Id,
                // Title, Active From, Active Until, Status, then the edit and detail link columns.
                // The row creator adds cells in the same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(idColumnHeader);
                #endregion GridHeaderColumnIdColumn
                
                #region GridHeaderColumnTitleColumn
                // The Title header follows the same pattern as the Id header. Its header Id must
                // match the HeaderId used by the Title cell in each row.
                MVCViewGridHeaderColumn titleColumnHeader = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleColumn")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleColumn",
                    Text = new StringValueWrapper("Title"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                     }
                };
                
                // Same fourteen search-state arguments as the Id trigger. Only columnId differs,
                // here "TitleColumn", which tells ResultListOrderBy which column was clicked.
                var titleColumnOrderByTrigger = new MVCViewElementCallActionTrigger
                 {
                       AreaName = AREA_NAME,
                       ControllerName = "PageRedirectionManagement",
                       ActionName = "ResultListOrderBy" ,
                       UseAjax = true,
                       Arguments = new MVCViewArgumentCollection(
                       new MVCViewArgument()
                           {
                               Name = "columnId",
                               Value = new MVCViewLiteralArgumentValue(){Value = "TitleColumn"}
                           },
                       new MVCViewArgument()
                           {
                               Name = "AllWords2Search",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}
                           },
                       new MVCViewArgument()
                           {
                               Name = "PageNumber",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}
                           },
                       new MVCViewArgument()
                           {
                               Name = "StartIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "EndIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "CurrentPagingStyle",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}
                           },
                       new MVCViewArgument()
                           {
                               Name = "DisplayAdvancedParams",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}
                           },
                       new MVCViewArgument()
                           {
                               Name = "OrderParam",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}
                           },
                       new MVCViewArgument()
                           {
                               Name = "SearchExecuted",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Id",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Id}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Title",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Title}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveFrom",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveFrom}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveUntil",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveUntil}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Status",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Status}
                           }
                   )
               };
                // The click triggers a sort by title through the shared ResultListOrderBy action.
                titleColumnHeader.OrderByButton.OnClick.Add(titleColumnOrderByTrigger);

                // At 40%, Title is the widest column. The seven columns together take
                // 10+40+10+10+10+1+1 = 82% of the table width.
                titleColumnHeader.Width = new System.Web.UI.WebControls.Unit("40%");
                // Second header added, so Title renders right after Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(titleColumnHeader);
                #endregion GridHeaderColumnTitleColumn
                
                #region GridHeaderColumnActiveFromColumn
                // Active From header, matched by the "thActiveFromColumn" HeaderId in the row
                // cells.
                MVCViewGridHeaderColumn activeFromColumnHeader = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveFromColumn")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveFromColumn",
                    Text = new StringValueWrapper("Active From"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                     }
                };
                
                // columnId is "ActiveFromColumn". The remaining thirteen arguments repeat the
                // current search state so the sort request can run the same query again.
                var activeFromColumnOrderByTrigger = new MVCViewElementCallActionTrigger
                 {
                       AreaName = AREA_NAME,
                       ControllerName = "PageRedirectionManagement",
                       ActionName = "ResultListOrderBy" ,
                       UseAjax = true,
                       Arguments = new MVCViewArgumentCollection(
                       new MVCViewArgument()
                           {
                               Name = "columnId",
                               Value = new MVCViewLiteralArgumentValue(){Value = "ActiveFromColumn"}
                           },
                       new MVCViewArgument()
                           {
                               Name = "AllWords2Search",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}
                           },
                       new MVCViewArgument()
                           {
                               Name = "PageNumber",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}
                           },
                       new MVCViewArgument()
                           {
                               Name = "StartIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "EndIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "CurrentPagingStyle",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}
                           },
                       new MVCViewArgument()
                           {
                               Name = "DisplayAdvancedParams",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}
                           },
                       new MVCViewArgument()
                           {
                               Name = "OrderParam",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}
                           },
                       new MVCViewArgument()
                           {
                               Name = "SearchExecuted",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Id",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Id}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Title",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Title}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveFrom",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveFrom}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveUntil",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveUntil}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Status",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Status}
                           }
                   )
               };
                // The click sends the Active From sort request through Ajax.
                activeFromColumnHeader.OrderByButton.OnClick.Add(activeFromColumnOrderByTrigger);

                // 10% width, kept equal to the Active From cell width in each row.
                activeFromColumnHeader.Width = new System.Web.UI.WebControls.Unit("10%");
                // Third header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(activeFromColumnHeader);
                #endregion GridHeaderColumnActiveFromColumn
                
                #region GridHeaderColumnActiveUntilColumn
                // Active Until header, linked to the row cells by the "thActiveUntilColumn" id.
                MVCViewGridHeaderColumn activeUntilColumnHeader = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveUntilColumn")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveUntilColumn",
                    Text = new StringValueWrapper("Active Until"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                     }
                };
                
                // columnId is "ActiveUntilColumn". The other arguments are the same search-state
                // snapshot taken at initialization.
                var activeUntilColumnOrderByTrigger = new MVCViewElementCallActionTrigger
                 {
                       AreaName = AREA_NAME,
                       ControllerName = "PageRedirectionManagement",
                       ActionName = "ResultListOrderBy" ,
                       UseAjax = true,
                       Arguments = new MVCViewArgumentCollection(
                       new MVCViewArgument()
                           {
                               Name = "columnId",
                               Value = new MVCViewLiteralArgumentValue(){Value = "ActiveUntilColumn"}
                           },
                       new MVCViewArgument()
                           {
                               Name = "AllWords2Search",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}
                           },
                       new MVCViewArgument()
                           {
                               Name = "PageNumber",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}
                           },
                       new MVCViewArgument()
                           {
                               Name = "StartIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "EndIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "CurrentPagingStyle",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}
                           },
                       new MVCViewArgument()
                           {
                               Name = "DisplayAdvancedParams",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}
                           },
                       new MVCViewArgument()
                           {
                               Name = "OrderParam",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}
                           },
                       new MVCViewArgument()
                           {
                               Name = "SearchExecuted",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Id",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Id}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Title",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Title}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveFrom",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveFrom}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveUntil",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveUntil}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Status",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Status}
                           }
                   )
               };
                // The click sends the Active Until sort request.
                activeUntilColumnHeader.OrderByButton.OnClick.Add(activeUntilColumnOrderByTrigger);

                // 10% width, equal to the Active Until cell width.
                activeUntilColumnHeader.Width = new System.Web.UI.WebControls.Unit("10%");
                // Fourth header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(activeUntilColumnHeader);
                #endregion GridHeaderColumnActiveUntilColumn
                
                #region GridHeaderColumnStatusColumn
                // Status header, the last of the five sortable headers.
                MVCViewGridHeaderColumn statusColumnHeader = new MVCViewGridHeaderColumn("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStatusColumn")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStatusColumn",
                    Text = new StringValueWrapper("Status"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                     }
                };
                
                // columnId is "StatusColumn". As with the others, all values are read from the
                // model when this trigger is built.
                var statusColumnOrderByTrigger = new MVCViewElementCallActionTrigger
                 {
                       AreaName = AREA_NAME,
                       ControllerName = "PageRedirectionManagement",
                       ActionName = "ResultListOrderBy" ,
                       UseAjax = true,
                       Arguments = new MVCViewArgumentCollection(
                       new MVCViewArgument()
                           {
                               Name = "columnId",
                               Value = new MVCViewLiteralArgumentValue(){Value = "StatusColumn"}
                           },
                       new MVCViewArgument()
                           {
                               Name = "AllWords2Search",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}
                           },
                       new MVCViewArgument()
                           {
                               Name = "PageNumber",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}
                           },
                       new MVCViewArgument()
                           {
                               Name = "StartIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "EndIdx",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx}
                           },
                       new MVCViewArgument()
                           {
                               Name = "CurrentPagingStyle",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle}
                           },
                       new MVCViewArgument()
                           {
                               Name = "DisplayAdvancedParams",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams}
                           },
                       new MVCViewArgument()
                           {
                               Name = "OrderParam",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam}
                           },
                       new MVCViewArgument()
                           {
                               Name = "SearchExecuted",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Id",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Id}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Title",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Title}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveFrom",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveFrom}
                           },
                       new MVCViewArgument()
                           {
                               Name = "ActiveUntil",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.ActiveUntil}
                           },
                       new MVCViewArgument()
                           {
                               Name = "Status",
                               Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Status}
                           }
                   )
               };
                // The click sends the Status sort request.
                statusColumnHeader.OrderByButton.OnClick.Add(statusColumnOrderByTrigger);

                // 10% width, equal to the Status cell width.
                statusColumnHeader.Width = new System.Web.UI.WebControls.Unit("10%");
                // Fifth header column. The two link headers follow it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(statusColumnHeader);
                #endregion GridHeaderColumnStatusColumn

                #region Column Header Page Redirection Edit
                // The edit link column header has no text and DisplayOrderBy false, so it gets no
                // sort button and no trigger. The 1% width keeps it narrow and matches the edit
                // cell.
                MVCViewGridHeaderColumn pageRedirectionEditColumn = new MVCViewGridHeaderColumn(null) 
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageRedirectionEdit",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%")
                };
                // Sixth header column, matched by the edit link cell in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(pageRedirectionEditColumn);
                #endregion Column Header Page Redirection Edit

                #region Column Header Page Redirection Detail
                // The detail link column header is set up like the edit header: empty, not
                // sortable, 1% wide.
                MVCViewGridHeaderColumn pageRedirectionDetailColumn = new MVCViewGridHeaderColumn(null) 
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageRedirectionDetail",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%")
                };
                // Seventh and last header column, matched by the detail link cell in each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(pageRedirectionDetailColumn);
                #endregion Column Header Page Redirection Detail
                 // The sort argument is appended only now, after all headers are built, as the
                 // fifteenth argument of the Id trigger. Its value is "Id" followed by whatever
                 // SwapSortOrder returns for the current OrderParam. Every column passes the same
                 // OrderParam value, so all five sort arguments share the same suffix and differ
                 // only in their prefix.
                 idColumnOrderByTrigger.Arguments.Add( new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue(){Value = "Id"+ SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}
                });
                // The header CSS marks the current order. IdAsc gives "OrderByButtonASC", IdDesc
                // gives "OrderByButtonDESC", and any other order gives the neutral
                // "OrderByButton". Example: with OrderParam set to TitleDesc, this button becomes
                // "OrderByButton" and only the Title button shows a direction.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.IdAsc) 
                   idColumnHeader.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.IdDesc)
                   idColumnHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                   idColumnHeader.OrderByButton.CssClass = "OrderByButton";
                 // The Title sort key is "Title" plus the same suffix computed from the current
                 // order.
                 titleColumnOrderByTrigger.Arguments.Add( new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue(){Value = "Title"+ SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}
                });
                // The Title button is marked ASC or DESC only for TitleAsc or TitleDesc. Since
                // OrderParam holds a single value, at most one of the five buttons carries a
                // direction class.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.TitleAsc) 
                   titleColumnHeader.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.TitleDesc)
                   titleColumnHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                   titleColumnHeader.OrderByButton.CssClass = "OrderByButton";
                 // The Active From sort key uses the "ActiveFrom" prefix.
                 activeFromColumnOrderByTrigger.Arguments.Add( new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue(){Value = "ActiveFrom"+ SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}
                });
                // Only ActiveFromAsc and ActiveFromDesc give this button a direction class; every
                // other order leaves it neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveFromAsc) 
                   activeFromColumnHeader.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveFromDesc)
                   activeFromColumnHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                   activeFromColumnHeader.OrderByButton.CssClass = "OrderByButton";
                 // The Active Until sort key uses the "ActiveUntil" prefix.
                 activeUntilColumnOrderByTrigger.Arguments.Add( new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue(){Value = "ActiveUntil"+ SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}
                });
                // Only ActiveUntilAsc and ActiveUntilDesc give this button a direction class.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveUntilAsc) 
                   activeUntilColumnHeader.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.ActiveUntilDesc)
                   activeUntilColumnHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                   activeUntilColumnHeader.OrderByButton.CssClass = "OrderByButton";
                 // The Status sort key uses the "Status" prefix.
                 statusColumnOrderByTrigger.Arguments.Add( new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue(){Value = "Status"+ SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}
                });
                // Only StatusAsc and StatusDesc give this button a direction class. With an order
                // value outside the ten compared here, all five buttons stay neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.StatusAsc) 
                   statusColumnHeader.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.SearchOrderParamDataContract.StatusDesc)
                   statusColumnHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                   statusColumnHeader.OrderByButton.CssClass = "OrderByButton";

                // The row creator is bound to Model.MatchingResult and a lambda that receives a
                // row index and an item. The lambda body runs once per item whenever the creator
                // is asked for rows, not during this initialization. It captures this controller
                // and the grid field, so it always builds rows for the grid stored in that field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SearchQueryResultSetModelValueNode, SearchQueryResultSetModel>(Model.MatchingResult, (rowIdxResultList, item) => 
                 {
                    // Each row is tied to the grid and its index. It uses the grid's own IsVisible
                    // wrapper instance, so rows follow the grid's CustomSearchMode visibility rule
                    // without a separate condition.
                    var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                    {
                       Controller = this,
                       IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    
                    #region GridCellIdColumn
                    // The first cell's HeaderId matches the Id header exactly. Its Id string is
                    // the same for every row; the row index reaches only the element helper below.
                    MVCViewGridColumn idColumnCell = new MVCViewGridColumn(row, null) 
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIdColumn",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIdColumn",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    // Cells are added in the same order as the headers, so position and HeaderId
                    // both line up with the header row.
                    row.Columns.Add(idColumnCell);
                    //ElementSpan Create initialization. 
                    var idColumnMatchingResultIdElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColumnMatchingResultIdElement(idColumnCell, item, rowIdxResultList);
                    // The helper returns the element built from this item and row index, and the
                    // cell holds it as its content.
                    idColumnCell.Elements.Add(idColumnMatchingResultIdElement);
                    #endregion GridCellIdColumn
                    #region GridCellTitleColumn
                    // The Title cell is 40% wide, mirroring the Title header.
                    MVCViewGridColumn titleColumnCell = new MVCViewGridColumn(row, null) 
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTitleColumn",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleColumn",
                        Width = new System.Web.UI.WebControls.Unit("40%")
                    };
                    // Second cell, in line with the second header.
                    row.Columns.Add(titleColumnCell);
                    //ElementSpan Create initialization. 
                    var titleColumnMatchingResultTitleElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColumnMatchingResultTitleElement(titleColumnCell, item, rowIdxResultList);
                    // The Title element returned by the helper for this item becomes the cell's
                    // content.
                    titleColumnCell.Elements.Add(titleColumnMatchingResultTitleElement);
                    #endregion GridCellTitleColumn
                    #region GridCellActiveFromColumn
                    // The Active From cell has the same 10% width as its header.
                    MVCViewGridColumn activeFromColumnCell = new MVCViewGridColumn(row, null) 
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActiveFromColumn",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveFromColumn",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    // Third cell.
                    row.Columns.Add(activeFromColumnCell);
                    //ElementDateTimeBox Create initialization. 
                    var activeFromColumnMatchingResultActiveFromElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveFromColumnMatchingResultActiveFromElement(activeFromColumnCell, item, rowIdxResultList);
                    // The helper's Active From element for this row becomes the cell content.
                    activeFromColumnCell.Elements.Add(activeFromColumnMatchingResultActiveFromElement);
                    #endregion GridCellActiveFromColumn
                    #region GridCellActiveUntilColumn
                    // The Active Until cell has the same 10% width as its header.
                    MVCViewGridColumn activeUntilColumnCell = new MVCViewGridColumn(row, null) 
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActiveUntilColumn",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActiveUntilColumn",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    // Fourth cell.
                    row.Columns.Add(activeUntilColumnCell);
                    //ElementDateTimeBox Create initialization. 
                    var activeUntilColumnMatchingResultActiveUntilElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveUntilColumnMatchingResultActiveUntilElement(activeUntilColumnCell, item, rowIdxResultList);
                    // The helper's Active Until element for this row becomes the cell content.
                    activeUntilColumnCell.Elements.Add(activeUntilColumnMatchingResultActiveUntilElement);
                    #endregion GridCellActiveUntilColumn
                    #region GridCellStatusColumn
                    // The Status cell has the same 10% width as its header.
                    MVCViewGridColumn statusColumnCell = new MVCViewGridColumn(row, null) 
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStatusColumn",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStatusColumn",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    // Fifth cell, the last of the data columns.
                    row.Columns.Add(statusColumnCell);
                    //ElementSpan Create initialization. 
                    var statusColumnMatchingResultStatusElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStatusColumnMatchingResultStatusElement(statusColumnCell, item, rowIdxResultList);
                    // The helper's Status element for this row becomes the cell content.
                    statusColumnCell.Elements.Add(statusColumnMatchingResultStatusElement);
                    #endregion GridCellStatusColumn
                    #region PageRedirectionEditColumnCell
                    // The edit link cell is 1% wide and points at the unsorted edit header.
                    MVCViewGridColumn pageRedirectionEditCell = new MVCViewGridColumn(row, null) 
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageRedirectionEdit",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageRedirectionEdit",
                        Width = new System.Web.UI.WebControls.Unit("1%")
                    };
                    // Sixth cell. Adding or removing a cell here needs the matching header change
                    // above to keep columns aligned.
                    row.Columns.Add(pageRedirectionEditCell);
                    //ElementLink Create initialization. 
                    var pageRedirectionEditPageRedirectionEditLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionEditPageRedirectionEditLinkElement(pageRedirectionEditCell, item, rowIdxResultList);
                    // The edit link built for this item is the only content of the cell.
                    pageRedirectionEditCell.Elements.Add(pageRedirectionEditPageRedirectionEditLinkElement);
                    #endregion PageRedirectionEditColumnCell
                    #region PageRedirectionDetailColumnCell
                    // The detail link cell is 1% wide and points at the unsorted detail header.
                    MVCViewGridColumn pageRedirectionDetailCell = new MVCViewGridColumn(row, null) 
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageRedirectionDetail",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageRedirectionDetail",
                        Width = new System.Web.UI.WebControls.Unit("1%")
                    };
                    // Seventh and last cell.
                    row.Columns.Add(pageRedirectionDetailCell);
                    //ElementLink Create initialization. 
                    var pageRedirectionDetailPageRedirectionDetailLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionDetailPageRedirectionDetailLinkElement(pageRedirectionDetailCell, item, rowIdxResultList);
                    // The detail link built for this item is the only content of the cell.
                    pageRedirectionDetailCell.Elements.Add(pageRedirectionDetailPageRedirectionDetailLinkElement);
                    #endregion PageRedirectionDetailColumnCell
                    // Each returned row holds seven cells, one for each header column.
                    return row;
                 });
                // The node identifier is assigned only when the result node reference is non-null
                // and enabled. A disabled node keeps whatever NodeId it already had.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier is created around the result node itself, which ties the node
                    // to a named view element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name is the grid's Id string, so the node is identified under the same
                    // name as the grid element.
                    nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node, so the node carries the grid's
                    // name from here on.
                    Model.MatchingResult.NodeId = nodeIdentifier;
                }
            }
        }
        #endregion Element Initializing - GRID

    }
}

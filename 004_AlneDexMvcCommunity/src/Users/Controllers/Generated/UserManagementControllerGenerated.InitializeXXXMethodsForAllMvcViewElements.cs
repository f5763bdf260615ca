/*
 * Builds the user search result grid for the UserManagement controller and wires its paging,
 * column sorting and per-row cells to the page model. The single virtual method creates the grid
 * once and caches it in a controller field. When the model already holds a result set, it attaches
 * two paginators and a paging-style switch link. It then defines six header columns, three of
 * which get AJAX sort triggers that carry the whole current search criteria. Finally it installs a
 * row factory that asks sibling Initialize methods for each cell's element, and tags the result
 * node with the grid's name.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Provides logic and MVC infrastructure to handle requests for: UserManagement
    /// </summary>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region InitializeXXX methods for all Mvc ViewElements

        /// <summary>
        /// override if you need to modify or reorder the creation precedence
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Guard that makes the method idempotent: a second call returns with the cached grid
            // untouched, so paginators, header columns and the row creator are never added twice.
            // Derived overrides that rebuild the grid must clear this field first or nothing
            // happens.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // One wrapper instance is shared by both HelpText and Title below, so the grid shows
            // neither text unless one of them is replaced after construction.
            StringValueWrapper emptyStringValue = new StringValueWrapper("");
            // The first constructor argument is the dotted key built from the area, controller and
            // element path, while Id is the same path without the prefix. ValueNode and IsVisible
            // are given as lambdas rather than fixed values, so they read MatchingResult and
            // CustomSearchMode from the model when invoked, and the grid is hidden whenever custom
            // search mode is on. ParentElement must already be initialized or the grid gets a null
            // parent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                ValueNode = () => this.Model.MatchingResult,
                IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = emptyStringValue,
                Title = emptyStringValue,
                TableCssClass = "FenlalioGrid",
                IsSelectable = false
            };
            // Paging exists only when a result set is present. Both paginators read the child
            // count and the has-more flag once, at this point. On a null value the grid still gets
            // its headers and row creator below, but it has no paginators and no paging-style
            // button.
            if (this.Model.MatchingResult.Value != null)
            {
                // Paginators:
                var firstPaginator = new MVCViewNumberedPaginatorGrid(
                    this.Model.MatchingResult.Value.ChildNodesCount,
                    this.Model.MatchingResult.Value.HasMoreChildNodes,
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Each paginator gets its own postback trigger aimed at ResultListGoToPage on
                // UserManagement in this area, so page changes post the form back rather than
                // using AJAX.
                firstPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                firstPaginator.PostBackTrigger.AreaName = AREA_NAME;
                firstPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                firstPaginator.PostBackTrigger.ControllerName = "UserManagement";
                // GetAllMvcViewArguments is called separately for each paginator, so each trigger
                // holds whatever that call returns at this moment rather than one shared argument
                // object.
                firstPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(firstPaginator);
                // The second paginator is built from the same count, more-flag and grid as the
                // first and posts to the same action; only its type differs.
                var secondPaginator = new MVCViewGradualBindPaginatorGrid(
                    this.Model.MatchingResult.Value.ChildNodesCount,
                    this.Model.MatchingResult.Value.HasMoreChildNodes,
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                secondPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                secondPaginator.PostBackTrigger.AreaName = AREA_NAME;
                secondPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                secondPaginator.PostBackTrigger.ControllerName = "UserManagement";
                secondPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(secondPaginator);
                // Both paginators stay in the Paginators list, but the gradual-bind one is made
                // active, so the grid starts in that paging style until the active paginator is
                // changed.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator =
                    secondPaginator;
                // The link element has to be initialized before the next assignment reads its
                // field; skipping this call would leave ChangePagingStyleButton set to whatever
                // that field held, possibly null.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton =
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
            }
            // Grid Headers:
            {
                // Header 0 in HeaderColumns, Display Name. The indices used later for CSS classes
                // (0, 1, 3) depend on this Add order, so inserting or reordering headers means
                // updating those indices too.
                var thHeader = new MVCViewGridHeaderColumn(
                        "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayNameCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayNameCol",
                    Text = new StringValueWrapper("Display Name"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                    }
                };
                // Clicking the header's order button calls ResultListOrderBy through AJAX. It
                // passes the column id plus every search field, paging value and flag from the
                // model. Each MVCViewLiteralArgumentValue captures the model value at construction
                // time, so later model changes are not reflected until the grid is rebuilt.
                var orderByTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagement",
                    ActionName = "ResultListOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "DisplayNameCol" } },
                        new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = this.Model.SearchCriteria.Value.AllWords2Search} },
                        new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } },
                        new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx } },
                        new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx } },
                        new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } },
                        new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } },
                        new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam } },
                        new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } },
                        new MVCViewArgument { Name = "UserCode", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UserCode } },
                        new MVCViewArgument { Name = "CompleteName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CompleteName } },
                        new MVCViewArgument { Name = "DisplayName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DisplayName } },
                        new MVCViewArgument { Name = "UserName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UserName } },
                        new MVCViewArgument { Name = "Email", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Email } },
                        new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateFrom } },
                        new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateTo } },
                        new MVCViewArgument { Name = "JobTitle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.JobTitle } },
                        new MVCViewArgument { Name = "IdNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.IdNumber } },
                        new MVCViewArgument { Name = "Phone", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Phone } },
                        new MVCViewArgument { Name = "Fax", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Fax } },
                        new MVCViewArgument { Name = "MemberIn", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.MemberIn } },
                        new MVCViewArgument { Name = "MemberInText", Value = new MVCViewLiteralArgumentValue { Value = this.Model.MemberInText } },
                        new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.State } },
                        new MVCViewArgument { Name = "Gender", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Gender } },
                        new MVCViewArgument { Name = "Address", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Address } },
                        new MVCViewArgument { Name = "ZipCode", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ZipCode } },
                        new MVCViewArgument { Name = "Province", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Province } },
                        new MVCViewArgument { Name = "Country", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Country } })
                };
                // Binds the sort trigger to the button's click, then fixes the column width; the
                // four data columns at 20% and the two link columns at 1% add up to 82% of the
                // table.
                thHeader.OrderByButton.OnClick.Add(orderByTrigger);
                thHeader.Width =
                    new System.Web.UI.WebControls.Unit("20%");
                // Added first, so this header is HeaderColumns[0], which the DisplayNameCol CSS
                // check further down relies on.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                    thHeader);

                // Header 1, Email; built the same way as the Display Name header, with its own
                // button instance and trigger.
                var thHeader1 = new MVCViewGridHeaderColumn(
                        "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol",
                    Text = new StringValueWrapper("Email"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                    }
                };
                // Same argument set as the Display Name trigger, differing only in columnId
                // "EmailCol"; the sort argument is appended to this collection further down.
                var orderByTrigger1 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME
                            ,
                    ControllerName = "UserManagement"
                            ,
                    ActionName = "ResultListOrderBy"
                            ,
                    UseAjax = true
                            ,
                    Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EmailCol" } },
                                new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = this.Model.SearchCriteria.Value.AllWords2Search} },
                                new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } },
                                new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx } },
                                new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx } },
                                new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } },
                                new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } },
                                new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam } },
                                new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } },
                                new MVCViewArgument { Name = "UserCode", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UserCode } },
                                new MVCViewArgument { Name = "CompleteName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CompleteName } },
                                new MVCViewArgument { Name = "DisplayName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DisplayName } },
                                new MVCViewArgument { Name = "UserName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UserName } },
                                new MVCViewArgument { Name = "Email", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Email } },
                                new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateFrom } },
                                new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateTo } },
                                new MVCViewArgument { Name = "JobTitle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.JobTitle } },
                                new MVCViewArgument { Name = "IdNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.IdNumber } },
                                new MVCViewArgument { Name = "Phone", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Phone } },
                                new MVCViewArgument { Name = "Fax", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Fax } },
                                new MVCViewArgument { Name = "MemberIn", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.MemberIn } },
                                new MVCViewArgument { Name = "MemberInText", Value = new MVCViewLiteralArgumentValue { Value = this.Model.MemberInText } },
                                new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.State } },
                                new MVCViewArgument { Name = "Gender", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Gender } },
                                new MVCViewArgument { Name = "Address", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Address } },
                                new MVCViewArgument { Name = "ZipCode", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ZipCode } },
                                new MVCViewArgument { Name = "Province", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Province } },
                                new MVCViewArgument { Name = "Country", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Country } })
                };
                // Attaches the Email trigger and adds the header as HeaderColumns[1], which the
                // EmailCol CSS check below uses.
                thHeader1.OrderByButton.OnClick.Add(orderByTrigger1);
                thHeader1.Width =
                    new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                    thHeader1);

                // Header 2, Registration Date. It is not orderable: it has no button and no
                // trigger, so it gets no sort argument and no CSS state, and its width is set in
                // the initializer.
                var thHeader11 = new MVCViewGridHeaderColumn(
                        "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRegistrationDateCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRegistrationDateCol",
                    Text = new StringValueWrapper("Registration Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                // Occupies index 2, which is why the Status header ends up at index 3.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                    thHeader11);

                // Header 3, Status, shown as "Status" but keyed and sorted as State.
                var thHeader111 = new MVCViewGridHeaderColumn(
                        "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                    Text = new StringValueWrapper("Status"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;")
                    }
                };
                // Same argument list again with columnId "StateCol"; its sort argument uses the
                // "State" prefix below.
                var orderByTrigger111 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME
                            ,
                    ControllerName = "UserManagement"
                            ,
                    ActionName = "ResultListOrderBy"
                            ,
                    UseAjax = true
                            ,
                    Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "StateCol" } },
                                new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = this.Model.SearchCriteria.Value.AllWords2Search} },
                                new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } },
                                new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx } },
                                new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx } },
                                new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } },
                                new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } },
                                new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam } },
                                new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } },
                                new MVCViewArgument { Name = "UserCode", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UserCode } },
                                new MVCViewArgument { Name = "CompleteName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CompleteName } },
                                new MVCViewArgument { Name = "DisplayName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DisplayName } },
                                new MVCViewArgument { Name = "UserName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UserName } },
                                new MVCViewArgument { Name = "Email", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Email } },
                                new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateFrom } },
                                new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateTo } },
                                new MVCViewArgument { Name = "JobTitle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.JobTitle } },
                                new MVCViewArgument { Name = "IdNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.IdNumber } },
                                new MVCViewArgument { Name = "Phone", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Phone } },
                                new MVCViewArgument { Name = "Fax", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Fax } },
                                new MVCViewArgument { Name = "MemberIn", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.MemberIn } },
                                new MVCViewArgument { Name = "MemberInText", Value = new MVCViewLiteralArgumentValue { Value = this.Model.MemberInText } },
                                new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.State } },
                                new MVCViewArgument { Name = "Gender", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Gender } },
                                new MVCViewArgument { Name = "Address", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Address } },
                                new MVCViewArgument { Name = "ZipCode", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ZipCode } },
                                new MVCViewArgument { Name = "Province", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Province } },
                                new MVCViewArgument { Name = "Country", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Country } })
                };
                // Attaches the Status trigger and adds the header at index 3, matching the
                // HeaderColumns[3] checks for StateCol.
                thHeader111.OrderByButton.OnClick.Add(orderByTrigger111);
                thHeader111.Width =
                    new System.Web.UI.WebControls.Unit("20%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                    thHeader111);

                // Header 4, Edit; it has a null key, empty text, no ordering and only 1% width,
                // because the column holds just a link.
                var thHeader1111 = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%")
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                    thHeader1111);

                // Header 5, Detail, configured like the Edit header.
                var thHeader11111 = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("1%")
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(
                    thHeader11111);

                // Order by Action - setup orderby arguments
                var orderbyArgs2 = orderByTrigger.Arguments;
                // Reads the Display Name trigger's argument collection back and appends a "sort"
                // argument, so the click sends the criteria plus a sort key. The key is
                // "DisplayName" followed by whatever SwapSortOrder returns for the current
                // OrderParam, so the sent value depends on the current order rather than being
                // fixed per column.
                orderbyArgs2.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = (string.Concat("DisplayName", SwapSortOrder<UserSearchAllUsersOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)))
                    }
                });

                // Is ordered by the user its currently ordered?
                if(this.Model.SearchCriteria.Value.OrderParam.Value == UserSearchAllUsersOrderParamDataContract.DisplayNameCol_sortASC)
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButtonASC";
                else if(this.Model.SearchCriteria.Value.OrderParam.Value == UserSearchAllUsersOrderParamDataContract.DisplayNameCol_sortDESC)
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[
                        0].OrderByButton.CssClass = "OrderByButton";

                // Order by Action - setup orderby arguments
                var orderbyArgs3 = orderByTrigger1.Arguments;
                // Same step for the Email trigger, with the prefix "EmailAddress" rather than the
                // column id "EmailCol", so the sort key and the column id differ for this column.
                orderbyArgs3.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = (string.Concat("EmailAddress", SwapSortOrder<UserSearchAllUsersOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)))
                    }
                });

                // Is ordered by the user its currently ordered?
                if(this.Model.SearchCriteria.Value.OrderParam.Value == UserSearchAllUsersOrderParamDataContract.EmailCol_sortASC)
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonASC";
                else if(this.Model.SearchCriteria.Value.OrderParam.Value == UserSearchAllUsersOrderParamDataContract.EmailCol_sortDESC)
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[
                        1].OrderByButton.CssClass = "OrderByButton";

                // Order by Action - setup orderby arguments
                var orderbyArgs4 = orderByTrigger111.Arguments;
                // Same step for the Status trigger with the prefix "State". Its CSS check targets
                // index 3 because Registration Date at index 2 has no order button; using index 2
                // there would dereference a null OrderByButton.
                orderbyArgs4.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = (string.Concat("State", SwapSortOrder<UserSearchAllUsersOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)))
                    }
                });

                // Is ordered by the user its currently ordered?
                if(this.Model.SearchCriteria.Value.OrderParam.Value == UserSearchAllUsersOrderParamDataContract.StateCol_sortASC)
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[3].OrderByButton.CssClass = "OrderByButtonASC";
                else if(this.Model.SearchCriteria.Value.OrderParam.Value == UserSearchAllUsersOrderParamDataContract.StateCol_sortDESC)
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[3].OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[
                        3].OrderByButton.CssClass = "OrderByButton";

                // Dynamic row creator helper
                var gridRowCreator = new MVCViewGridRowCreator<UserSearchAllUsersQueryResultSetModelValueNode>(
                    (int rowIdxResultList, UserSearchAllUsersQueryResultSetModelValueNode item) =>
                    {
                        // Invoked once per result item with its row index. Each row is bound to
                        // the grid and this controller and built from scratch, so per-row state
                        // comes only from the item and index passed in.
                        var row = new MVCViewGridRow(
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                            rowIdxResultList, null)
                        {
                            Controller = this
                        };
                        // The row takes the grid's own IsVisible wrapper instead of a copy of its
                        // value, so rows follow the grid's custom-search-mode visibility.
                        row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // Every cell's Id is the grid id plus "td_" and the header's th id, and
                        // HeaderId points at the matching header. The cells are added in the same
                        // order as the six headers, so cell positions line up with header indices
                        // 0 to 5.
                        var column = new MVCViewGridColumn(row, null);
                        column.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayNameCol";
                        column.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayNameCol";
                        column.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(column);
                        // The cell content comes from a sibling Initialize method given the
                        // column, the item and the row index, so overriding that method changes
                        // what every row shows in this column.
                        var element =
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayNameColMatchingResultDisplayNameElement(
                                column, item, rowIdxResultList);
                        column.Elements.Add(element);
                        var column1 = new MVCViewGridColumn(row, null);
                        column1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmailCol";
                        column1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol";
                        column1.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(column1);
                        var element1 =
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultEmailAddressElement(
                                column1, item, rowIdxResultList);
                        column1.Elements.Add(element1);
                        var column2 = new MVCViewGridColumn(row, null);
                        column2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRegistrationDateCol";
                        column2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRegistrationDateCol";
                        column2.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(column2);
                        var element2 =
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRegistrationDateColMatchingResultVersionDateElement(
                                column2, item, rowIdxResultList);
                        column2.Elements.Add(element2);
                        var column3 = new MVCViewGridColumn(row, null);
                        column3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        column3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        column3.Width = new System.Web.UI.WebControls.Unit("20%");
                        row.Columns.Add(column3);
                        // The Status cell is the only one with two elements: the state span is
                        // added first and the phase-locked element after it, which sets their
                        // order in the cell.
                        var element3 =
                            InitializeStateSpanElement(
                                column3, item, rowIdxResultList);
                        column3.Elements.Add(element3);
                        var element4 =
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColPhaseLockedElement(
                                column3, item, rowIdxResultList);
                        column3.Elements.Add(element4);
                        // Edit and Detail cells follow the same pattern at 1% width, each filled
                        // with the link element from its own Initialize method.
                        var column4 = new MVCViewGridColumn(row, null);
                        column4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        column4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        column4.Width = new System.Web.UI.WebControls.Unit("1%");
                        row.Columns.Add(column4);
                        var element5 =
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(
                                column4, item, rowIdxResultList);
                        column4.Elements.Add(element5);
                        var column5 = new MVCViewGridColumn(row, null);
                        column5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        column5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        column5.Width = new System.Web.UI.WebControls.Unit("1%");
                        row.Columns.Add(column5);
                        var element6 =
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(
                                column5, item, rowIdxResultList);
                        column5.Elements.Add(element6);
                        // The finished row holds exactly six columns; a header added without a
                        // matching column here would leave rows narrower than the header row.
                        return row;
                    });
                // Installs the factory, paired with MatchingResult, as the grid's row source, so
                // rows are produced per item from the model node rather than built here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<UserSearchAllUsersQueryResultSetModelValueNode, UserSearchAllUsersQueryResultSetModel>(this.Model.MatchingResult,
                        gridRowCreator);

                // Only an enabled result node is tagged. The identifier wraps the node and is
                // named with the grid's Id, which ties the model node to this grid element.
                if(this.Model.MatchingResult != null && this.Model.MatchingResult.IsEnabled)
                {
                    var elementNameIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    elementNameIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    this.Model.MatchingResult.NodeId = elementNameIdentifier;
                }
            }
        }
        #endregion
    }
}

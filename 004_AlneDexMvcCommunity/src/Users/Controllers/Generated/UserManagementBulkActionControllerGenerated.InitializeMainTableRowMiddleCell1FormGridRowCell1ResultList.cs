/*
 * Builds the user search result grid for the bulk action page and stores it in a field, so that
 * later calls reuse the grid instead of rebuilding it. The grid reads its data through a delegate
 * that returns Model.MatchingResult. When that node holds a collection, the grid gets two
 * paginators that post back to ResultListGoToPage, and the gradual-bind one starts as the active
 * paginator. Three of the six header columns get order-by buttons; each button's AJAX trigger
 * calls ResultListOrderBy with the column id, the search state from Model, the current grid
 * selection and a sort value. A row creator then builds every row from a checkbox cell that
 * carries a hidden user id, plus cells filled by per-column helper methods. Last, an enabled
 * result node gets an identifier named after the grid.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        /// <summary>
        /// Preconditions: Model.MatchingResult and Model.SearchCriteria.Value are dereferenced
        /// without any check, and so is SearchCriteria.Value.OrderParam when the sort values and
        /// button styles are worked out, so all of them must be non-null when this runs. The parent
        /// cell field _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 is read as it stands
        /// at this moment and becomes the grid's ParentElement, so its own initializer has to run
        /// first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The whole body runs only while the field is still null. Once the grid exists, a
            // later call does nothing, even if Model has changed since then. To rebuild the grid
            // against new search state, clear the field first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single empty wrapper is shared by HelpText and Title, so both show no text.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // This Id string also appears in every header and cell Id below, in each GetId
                // call for the selection arguments, and in the node identifier Name at the end, so
                // change them all together. IsSelectable together with IsMultiSelection allows
                // more than one row to be chosen at once. That matches the per-row checkbox column
                // and the MultiSelection = true selection argument sent with every sort request.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = delegate
                {
                    // The delegate reads Model.MatchingResult each time the grid asks for its
                    // value node, not once here, so if the property is replaced after the grid is
                    // built, the grid sees the new node.
                    return Model.MatchingResult;
                }
                , ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = emptyText, Title = emptyText, TableCssClass = "VortalGrid", IsSelectable = true, IsMultiSelection = true };
                // Paginators and the change-paging-style link are only set up when the result node
                // holds a collection. When Value is null, the grid leaves this method with no
                // paginators and with no ChangePagingStyleButton assigned here.
                if (Model.MatchingResult.Value != null)
                {
                    // Each paginator gets the number of loaded child nodes and the flag saying
                    // whether more exist beyond them, so it can work out its page controls. It
                    // also gets the grid that it pages.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Paging uses a postback trigger, while the order-by buttons below use AJAX
                    // call-action triggers, so changing the page and changing the sort reach the
                    // server in different ways.
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator.PostBackTrigger.ControllerName = "UserManagementBulkAction";
                    // GetAllMvcViewArguments is called once for each paginator, so each trigger
                    // holds the result of its own call instead of a shared instance.
                    paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
                    // The second paginator is built from the same count, flag, grid and action as
                    // the numbered one, and both are added to Paginators. This gives the
                    // change-paging-style button two paging styles to switch between.
                    MVCViewGradualBindPaginatorGrid paginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator2.PostBackTrigger.AreaName = AREA_NAME;
                    paginator2.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator2.PostBackTrigger.ControllerName = "UserManagementBulkAction";
                    paginator2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator2);
                    // The gradual-bind paginator becomes active here whatever
                    // Model.CurrentPagingStyle holds; this method does not read that property to
                    // choose.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator2;
                    // This initializer must run before the next line, because it fills the link
                    // field that the next line reads. If the two were swapped,
                    // ChangePagingStyleButton would receive whatever the field held before,
                    // possibly null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Selection header: it has no text, no sort button and a 5% width. Its Id, ending
                // in _thCheck, is what each row's check column names as its HeaderId. The six
                // header widths total 5 + 20 + 20 + 20 + 20 + 1 = 86 percent.
                MVCViewGridHeaderColumn view = new MVCViewGridHeaderColumn("checkHeaderColumn");
                view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                view.Text = new StringValueWrapper(string.Empty);
                view.DisplayOrderBy = false;
                view.Width = new System.Web.UI.WebControls.Unit("5%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(view);
                // The Display Name header is one of the three sortable headers; it is set up with
                // the same steps as Email and Status below.
                MVCViewGridHeaderColumn view2 = new MVCViewGridHeaderColumn("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayNameCol");
                view2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayNameCol";
                view2.Text = new StringValueWrapper("Display Name");
                view2.DisplayOrderBy = true;
                // The order-by button shows "&nbsp;", a non-breaking space, so it renders with no
                // visible label. What the user sees comes from the CSS class chosen near the end
                // of this method from the current sort order.
                view2.OrderByButton = new MVCViewButton(null);
                view2.OrderByButton.Controller = this;
                view2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This trigger object is reached through two variables. `trigger` keeps it for the
                // whole method and is used to add its sort argument later, while `trigger2` starts
                // as an alias of it and is pointed at other triggers further down.
                MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "UserManagementBulkAction";
                trigger.ActionName = "ResultListOrderBy";
                // With UseAjax set, a click on the sort button calls ResultListOrderBy without a
                // full postback, unlike the paginator triggers.
                trigger.UseAjax = true;
                // From here `trigger2` and `trigger` refer to the same object, so the assignment
                // of Arguments through `trigger2` below is what `trigger.Arguments.Add` later
                // extends. `trigger2` is then reassigned, at the Email and Status headers, and
                // ends up as the Status trigger.
                MVCViewElementCallActionTrigger trigger2 = trigger;
                // The array declares length 30, and C# requires exactly that many initializer
                // entries when a size is given. The entries are one columnId literal, 28 literal
                // values read from Model or Model.SearchCriteria.Value, and one selection
                // argument. A sort argument is appended after all three arrays are built, giving
                // each trigger 31 arguments.
                MVCViewArgument[] arguments = new MVCViewArgument[30]
                {
                new MVCViewArgument
                {
                    // columnId tells the action which header was clicked: "DisplayNameCol" here,
                    // "EmailCol" and "StateCol" in the other two arrays. The remaining literal
                    // entries match across all three arrays. PageNumber, CurrentPagingStyle,
                    // DisplayAdvancedParams, SearchExecuted and MemberInText come straight from
                    // Model. "Perspective" is filled from Model.CurrentPerspective, so the
                    // argument name does not equal the property name.
                    Name = "columnId",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "DisplayNameCol"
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
                    Name = "UserCode",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.UserCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "CompleteName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CompleteName
                    }
                },
                new MVCViewArgument
                {
                    Name = "DisplayName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.DisplayName
                    }
                },
                new MVCViewArgument
                {
                    Name = "UserName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.UserName
                    }
                },
                new MVCViewArgument
                {
                    Name = "Email",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Email
                    }
                },
                new MVCViewArgument
                {
                    Name = "CreateDateFrom",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CreateDateFrom
                    }
                },
                new MVCViewArgument
                {
                    Name = "CreateDateTo",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CreateDateTo
                    }
                },
                new MVCViewArgument
                {
                    Name = "JobTitle",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.JobTitle
                    }
                },
                new MVCViewArgument
                {
                    Name = "IdNumber",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.IdNumber
                    }
                },
                new MVCViewArgument
                {
                    Name = "Phone",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Phone
                    }
                },
                new MVCViewArgument
                {
                    Name = "Fax",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Fax
                    }
                },
                new MVCViewArgument
                {
                    Name = "MemberIn",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.MemberIn
                    }
                },
                new MVCViewArgument
                {
                    Name = "MemberInText",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.MemberInText
                    }
                },
                new MVCViewArgument
                {
                    Name = "State",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.State
                    }
                },
                new MVCViewArgument
                {
                    Name = "Gender",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Gender
                    }
                },
                new MVCViewArgument
                {
                    Name = "Address",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Address
                    }
                },
                new MVCViewArgument
                {
                    Name = "ZipCode",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.ZipCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "Province",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Province
                    }
                },
                new MVCViewArgument
                {
                    Name = "Country",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Country
                    }
                },
                new MVCViewArgument
                {
                    Name = "Perspective",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.CurrentPerspective
                    }
                },
                new MVCViewArgument
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue
                    {
                        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                }
                };
                // Wrapping the array gives the Display Name trigger its argument collection.
                // Because `trigger` is the same object, the sort argument added later through
                // `trigger.Arguments` lands in this collection.
                trigger2.Arguments = new MVCViewArgumentCollection(arguments);
                // Adding the trigger to OnClick ties the Display Name button click to the
                // ResultListOrderBy call.
                view2.OrderByButton.OnClick.Add(trigger2);
                // Each of the four data headers is 20% wide, and the data cells in every row
                // repeat that width.
                view2.Width = new System.Web.UI.WebControls.Unit("20%");
                // Headers are added in display order, and each row adds its cells in the same
                // order: check, display name, email, registration date, status, detail.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(view2);
                // The Email header repeats the Display Name pattern: a blank sortable button and
                // an AJAX trigger to ResultListOrderBy.
                MVCViewGridHeaderColumn view3 = new MVCViewGridHeaderColumn("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol");
                view3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol";
                view3.Text = new StringValueWrapper("Email");
                view3.DisplayOrderBy = true;
                view3.OrderByButton = new MVCViewButton(null);
                view3.OrderByButton.Controller = this;
                view3.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This trigger keeps its own name, `trigger3`, which is used later to append the
                // Email sort argument. It does not depend on `trigger2`.
                MVCViewElementCallActionTrigger trigger3 = new MVCViewElementCallActionTrigger();
                trigger3.AreaName = AREA_NAME;
                trigger3.ControllerName = "UserManagementBulkAction";
                trigger3.ActionName = "ResultListOrderBy";
                trigger3.UseAjax = true;
                // `trigger2` now points at the Email trigger. The Display Name trigger still holds
                // the collection assigned at the earlier Arguments line, since only the local
                // variable moves.
                trigger2 = trigger3;
                // Reusing the `arguments` local replaces only the variable. The array already
                // passed to the Display Name collection is not touched by this assignment.
                arguments = new MVCViewArgument[30]
                {
                new MVCViewArgument
                {
                    // Only this entry differs from the Display Name array, with "EmailCol" as the
                    // column id; the search state and selection entries are the same.
                    Name = "columnId",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "EmailCol"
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
                    Name = "UserCode",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.UserCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "CompleteName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CompleteName
                    }
                },
                new MVCViewArgument
                {
                    Name = "DisplayName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.DisplayName
                    }
                },
                new MVCViewArgument
                {
                    Name = "UserName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.UserName
                    }
                },
                new MVCViewArgument
                {
                    Name = "Email",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Email
                    }
                },
                new MVCViewArgument
                {
                    Name = "CreateDateFrom",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CreateDateFrom
                    }
                },
                new MVCViewArgument
                {
                    Name = "CreateDateTo",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CreateDateTo
                    }
                },
                new MVCViewArgument
                {
                    Name = "JobTitle",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.JobTitle
                    }
                },
                new MVCViewArgument
                {
                    Name = "IdNumber",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.IdNumber
                    }
                },
                new MVCViewArgument
                {
                    Name = "Phone",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Phone
                    }
                },
                new MVCViewArgument
                {
                    Name = "Fax",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Fax
                    }
                },
                new MVCViewArgument
                {
                    Name = "MemberIn",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.MemberIn
                    }
                },
                new MVCViewArgument
                {
                    Name = "MemberInText",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.MemberInText
                    }
                },
                new MVCViewArgument
                {
                    Name = "State",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.State
                    }
                },
                new MVCViewArgument
                {
                    Name = "Gender",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Gender
                    }
                },
                new MVCViewArgument
                {
                    Name = "Address",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Address
                    }
                },
                new MVCViewArgument
                {
                    Name = "ZipCode",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.ZipCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "Province",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Province
                    }
                },
                new MVCViewArgument
                {
                    Name = "Country",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Country
                    }
                },
                new MVCViewArgument
                {
                    Name = "Perspective",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.CurrentPerspective
                    }
                },
                new MVCViewArgument
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue
                    {
                        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                }
                };
                // At this point `trigger2` and `trigger3` are the same object, so the sort
                // argument later added through `trigger3` ends up in this collection.
                trigger2.Arguments = new MVCViewArgumentCollection(arguments);
                // Adding the trigger to OnClick ties the Email button click to its
                // ResultListOrderBy call.
                view3.OrderByButton.OnClick.Add(trigger2);
                view3.Width = new System.Web.UI.WebControls.Unit("20%");
                // The Email header becomes the third header column, after the check and Display
                // Name columns.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(view3);
                // Registration Date is shown but cannot be sorted. DisplayOrderBy is false, and no
                // button or trigger is created for it, so it sends no ResultListOrderBy call.
                MVCViewGridHeaderColumn view4 = new MVCViewGridHeaderColumn("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRegistrationDateCol");
                view4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRegistrationDateCol";
                view4.Text = new StringValueWrapper("Registration Date");
                view4.DisplayOrderBy = false;
                view4.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(view4);
                // The header text says "Status", while the column id sent is "StateCol" and the
                // sort prefix used later is "State".
                MVCViewGridHeaderColumn view5 = new MVCViewGridHeaderColumn("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                view5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                view5.Text = new StringValueWrapper("Status");
                view5.DisplayOrderBy = true;
                view5.OrderByButton = new MVCViewButton(null);
                view5.OrderByButton.Controller = this;
                view5.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // After the next line, this trigger is only reached through `trigger2`, which is
                // how its Arguments are set and how its sort argument is appended later.
                MVCViewElementCallActionTrigger trigger4 = new MVCViewElementCallActionTrigger();
                trigger4.AreaName = AREA_NAME;
                trigger4.ControllerName = "UserManagementBulkAction";
                trigger4.ActionName = "ResultListOrderBy";
                trigger4.UseAjax = true;
                // `trigger2` now refers to the Status trigger and keeps that value to the end of
                // the method.
                trigger2 = trigger4;
                // This third array matches the previous two except for its columnId entry.
                arguments = new MVCViewArgument[30]
                {
                new MVCViewArgument
                {
                    // "StateCol" marks a click on the Status header.
                    Name = "columnId",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "StateCol"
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
                    Name = "UserCode",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.UserCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "CompleteName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CompleteName
                    }
                },
                new MVCViewArgument
                {
                    Name = "DisplayName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.DisplayName
                    }
                },
                new MVCViewArgument
                {
                    Name = "UserName",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.UserName
                    }
                },
                new MVCViewArgument
                {
                    Name = "Email",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Email
                    }
                },
                new MVCViewArgument
                {
                    Name = "CreateDateFrom",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CreateDateFrom
                    }
                },
                new MVCViewArgument
                {
                    Name = "CreateDateTo",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.CreateDateTo
                    }
                },
                new MVCViewArgument
                {
                    Name = "JobTitle",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.JobTitle
                    }
                },
                new MVCViewArgument
                {
                    Name = "IdNumber",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.IdNumber
                    }
                },
                new MVCViewArgument
                {
                    Name = "Phone",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Phone
                    }
                },
                new MVCViewArgument
                {
                    Name = "Fax",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Fax
                    }
                },
                new MVCViewArgument
                {
                    Name = "MemberIn",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.MemberIn
                    }
                },
                new MVCViewArgument
                {
                    Name = "MemberInText",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.MemberInText
                    }
                },
                new MVCViewArgument
                {
                    Name = "State",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.State
                    }
                },
                new MVCViewArgument
                {
                    Name = "Gender",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Gender
                    }
                },
                new MVCViewArgument
                {
                    Name = "Address",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Address
                    }
                },
                new MVCViewArgument
                {
                    Name = "ZipCode",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.ZipCode
                    }
                },
                new MVCViewArgument
                {
                    Name = "Province",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Province
                    }
                },
                new MVCViewArgument
                {
                    Name = "Country",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.SearchCriteria.Value.Country
                    }
                },
                new MVCViewArgument
                {
                    Name = "Perspective",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = Model.CurrentPerspective
                    }
                },
                new MVCViewArgument
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue
                    {
                        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                }
                };
                // Because `trigger2` is `trigger4` here, this collection belongs to the Status
                // trigger.
                trigger2.Arguments = new MVCViewArgumentCollection(arguments);
                // Adding the trigger to OnClick ties the Status button click to its
                // ResultListOrderBy call.
                view5.OrderByButton.OnClick.Add(trigger2);
                view5.Width = new System.Web.UI.WebControls.Unit("20%");
                // The Status header becomes the fifth header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(view5);
                // The detail header has a null constructor argument, empty text, no sorting and a
                // 1% width. Each row's detail link cell points back to it through its HeaderId.
                MVCViewGridHeaderColumn view6 = new MVCViewGridHeaderColumn(null);
                view6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                view6.Text = new StringValueWrapper("");
                view6.DisplayOrderBy = false;
                view6.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(view6);
                // The sort arguments are appended only after all three buttons exist. Each value
                // is a field prefix joined to SwapSortOrder applied to the current OrderParam
                // value, so what each button sends depends on the order in force when the grid was
                // built. Because `trigger` is used here, this sort argument goes to the Display
                // Name button.
                trigger.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "DisplayName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Comparing with GetValueOrDefault and then checking HasValue is the lifted
                // nullable equality: the test is true only when the value exists and equals the
                // member. For example, with OrderParam.Value equal to DisplayNameDesc this first
                // test fails and the next one passes, so the button gets "OrderByButtonDESC". Any
                // order that is neither DisplayNameAsc nor DisplayNameDesc leaves the neutral
                // "OrderByButton".
                if (((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).GetValueOrDefault() == UserSearchAllUsersOrderParamDataContract.DisplayNameAsc && ((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).HasValue)
                {
                    // The ascending class marks Display Name as the column the current results are
                    // sorted by, in ascending order.
                    view2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).GetValueOrDefault() == UserSearchAllUsersOrderParamDataContract.DisplayNameDesc && ((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).HasValue)
                {
                    // The descending class marks Display Name as the current sort column, in
                    // descending order.
                    view2.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral class is used whenever the current order is not on Display Name.
                    view2.OrderByButton.CssClass = "OrderByButton";
                }
                // The Email button sends the prefix "EmailAddress" rather than "Email"; that
                // prefix is joined to SwapSortOrder of the current OrderParam value.
                trigger3.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "EmailAddress" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Same test as for Display Name, but against EmailAsc and EmailDesc. For example,
                // EmailAsc gives the Email button "OrderByButtonASC", while a current order on
                // display name gives it the neutral class.
                if (((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).GetValueOrDefault() == UserSearchAllUsersOrderParamDataContract.EmailAsc && ((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).HasValue)
                {
                    // The ascending class marks Email as the current sort column, in ascending
                    // order.
                    view3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).GetValueOrDefault() == UserSearchAllUsersOrderParamDataContract.EmailDesc && ((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).HasValue)
                {
                    // The descending class marks Email as the current sort column, in descending
                    // order.
                    view3.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral class is used whenever the current order is not on Email.
                    view3.OrderByButton.CssClass = "OrderByButton";
                }
                // `trigger2` is the Status trigger at this point, which was last assigned
                // `trigger4`, so the "State" sort argument goes to the Status button.
                trigger2.Arguments.Add(new MVCViewArgument
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "State" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Same test against StateAsc and StateDesc. For example, StateAsc marks only the
                // Status button as ascending, while the Display Name and Email buttons, checked
                // against their own members, get the neutral class.
                if (((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).GetValueOrDefault() == UserSearchAllUsersOrderParamDataContract.StateAsc && ((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).HasValue)
                {
                    // The ascending class marks Status as the current sort column, in ascending
                    // order.
                    view5.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).GetValueOrDefault() == UserSearchAllUsersOrderParamDataContract.StateDesc && ((UserSearchAllUsersOrderParamDataContract?)Model.SearchCriteria.Value.OrderParam.Value).HasValue)
                {
                    // The descending class marks Status as the current sort column, in descending
                    // order.
                    view5.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // The neutral class is used whenever the current order is not on State.
                    view5.OrderByButton.CssClass = "OrderByButton";
                }
                // The row creator is given the result node and a delegate. The delegate turns a
                // row index and one result item into a complete row of six cells that match the
                // header columns and their order. Cell content beyond the check cell comes from
                // per-column helper methods, each given the cell, the item and the index.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserSearchAllUsersQueryResultSetModelValueNode, UserSearchAllUsersQueryResultSetModel>(Model.MatchingResult, delegate (int rowIdxResultList, UserSearchAllUsersQueryResultSetModelValueNode item)
                {
                    // Each row copies the grid's IsVisible value as it is when the delegate runs,
                    // so rows are hidden when the grid itself is hidden.
                    MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
                    // The check cell's HeaderId matches the selection header's Id, and its CSS
                    // class is GridSelectionCell.
                    MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null);
                    checkColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                    checkColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    checkColumn.CssClass = "GridSelectionCell";
                    row.Columns.Add(checkColumn);
                    // The checkbox Id gets the row index as a suffix, so row 2 gets
                    // "..._chkCheck_2". The Name is the same on every row, so all checked boxes
                    // post under one name. The box starts checked only when Model.UsersSelected
                    // has a value and one of its entries equals this item's Id value, so users
                    // recorded as selected appear checked when the grid is rebuilt.
                    MVCViewCheckBox checkBox = new MVCViewCheckBox(null)
                    {
                        Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{rowIdxResultList}",
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                        IsChecked = (Model.UsersSelected.HasValue && Model.UsersSelected.Value.Any((Int64ValueNode selected) => selected.Value.Equals(item.Value.Id.Value)))
                    };
                    // Controller is set through the alias after the initializer, and this has to
                    // happen before the box is added to the cell.
                    MVCViewCheckBox element = checkBox;
                    element.Controller = this;
                    checkColumn.Elements.Add(element);
                    // The hidden field carries the item's Id node under a Name shared by every
                    // row, and its Id also includes the row index. As an HTML hidden input inside
                    // a form it is posted whether or not the row's box is checked.
                    MVCViewHidden rowValueHidden = new MVCViewHidden(null)
                    {
                        Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{rowIdxResultList}_chkCheck_hdfRowValue",
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
                        Value = item.Value.Id
                    };
                    // Controller is set through the alias before the hidden field joins the check
                    // cell, as with the checkbox.
                    MVCViewHidden element2 = rowValueHidden;
                    element2.Controller = this;
                    checkColumn.Elements.Add(element2);
                    // Cell Ids use "grdResultListtd_th…" while HeaderId uses "grdResultList_th…".
                    // HeaderId must equal the matching header's Id exactly, so edit the two
                    // strings separately.
                    MVCViewGridColumn displayNameColumn = new MVCViewGridColumn(row, null);
                    displayNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayNameCol";
                    displayNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayNameCol";
                    displayNameColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    row.Columns.Add(displayNameColumn);
                    // The display name span comes from a helper that receives the cell as its
                    // parent, along with the item and the row index.
                    MVCViewSpan element3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayNameColMatchingResultDisplayNameElement(displayNameColumn, item, rowIdxResultList);
                    displayNameColumn.Elements.Add(element3);
                    // The email cell is linked to the Email header through HeaderId and filled by
                    // its own helper.
                    MVCViewGridColumn emailColumn = new MVCViewGridColumn(row, null);
                    emailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmailCol";
                    emailColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol";
                    emailColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    row.Columns.Add(emailColumn);
                    MVCViewSpan element4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultEmailAddressElement(emailColumn, item, rowIdxResultList);
                    emailColumn.Elements.Add(element4);
                    // The registration date cell is filled by its own helper from the item, even
                    // though its header offers no sorting.
                    MVCViewGridColumn registrationDateColumn = new MVCViewGridColumn(row, null);
                    registrationDateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRegistrationDateCol";
                    registrationDateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRegistrationDateCol";
                    registrationDateColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    row.Columns.Add(registrationDateColumn);
                    MVCViewSpan element5 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRegistrationDateColMatchingResultVersionDateElement(registrationDateColumn, item, rowIdxResultList);
                    registrationDateColumn.Elements.Add(element5);
                    // The status cell takes two elements, a span and then an image, each built by
                    // its own helper from the same item and index.
                    MVCViewGridColumn stateColumn = new MVCViewGridColumn(row, null);
                    stateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    stateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    stateColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    row.Columns.Add(stateColumn);
                    MVCViewSpan element6 = InitializeStateSpanElement(stateColumn, item, rowIdxResultList);
                    stateColumn.Elements.Add(element6);
                    // The image is added after the span, so it follows the state text within the
                    // same cell.
                    MVCViewImage element7 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColPhaseLockedElement(stateColumn, item, rowIdxResultList);
                    stateColumn.Elements.Add(element7);
                    // The detail cell is 1% wide to match its header and holds only a link built
                    // by its helper.
                    MVCViewGridColumn detailColumn = new MVCViewGridColumn(row, null);
                    detailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    detailColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    detailColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                    row.Columns.Add(detailColumn);
                    MVCViewLink element8 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColumn, item, rowIdxResultList);
                    detailColumn.Elements.Add(element8);
                    // The finished row is handed back to the row creator.
                    return row;
                });
                // The node identifier is only set when the result node exists and is enabled;
                // otherwise NodeId is left as it was.
                if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the result node, and its Name is set to the grid's Id.
                    // This ties the value node to this grid element by the same string used for
                    // the grid's Id and for the selection arguments.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = nodeIdentifier;
                }
            }
        }
    }
}

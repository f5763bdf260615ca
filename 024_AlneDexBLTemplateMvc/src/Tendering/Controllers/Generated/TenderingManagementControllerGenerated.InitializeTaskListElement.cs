/*
 * Builds the task-list grid for the tendering management page and stores it in ViewData under
 * "grdTaskList", bound to Model.MyTasks. When that node holds a value, the grid gets two
 * paginators that post to the TaskListGoToPage action. It then gets five header columns; four of
 * them carry an order-by button that calls TaskListOrderBy over Ajax, passing a literal column id.
 * Rows come from a delegate handed to a rows creator over Model.MyTasks; for each item it calls
 * the Initialize...Element methods for code, subject, state, due date and edit link. Each cell's
 * HeaderId must equal the Id of a header built earlier in the method.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Converters;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Elements.Templates;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UserControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Padding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.CommonBusiness.Generated;
using AlneDex.CommonBusiness.MVC.Models.Generated;
using AlneDex.DataSheetManager.ContractsModel.Messages.Model;
using AlneDex.DataSheetManager.Elements;
using AlneDex.Libraries.Data;
using AlneDex.Mvc.Community.CommunityPermissionType.Models;
using AlneDex.Mvc.Community.CommunityPermissionType.UserControls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.UserControls;
using AlneDex.ProcurementProcedureDocuments.MetaModel.DocumentElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcurementPlanning.ArchiveWorkflow.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Controller for BusinessLine: Tendering, UseCaseObject: TenderingManagement
    /// </summary>
    public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<TenderingManagementModel>
    {
        public virtual void InitializeTaskListElement()
        {
            // One wrapper instance serves as both HelpText and Title, so both show the same empty
            // text.
            StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("");
            // Once the grid exists, later calls return at once. They add no second set of
            // paginators or columns, and they do not write ViewData again.
            if(_grdTaskList != null) return;
            // ValueNode is a lambda, so the grid reads Model.MyTasks each time it evaluates it,
            // not once here.
            _grdTaskList = new MVCViewGrid("BusinessLine.Tendering.TenderingManagement.grdTaskList")
            {
                Controller = this,
                Id = "grdTaskList",
                ValueNode = () => Model.MyTasks,
                HelpText = _emptyStringValueWrapper,
                Title = _emptyStringValueWrapper,
                TableCssClass = "FenlalioGrid",
                IsSelectable = false
            };
            // With no value in MyTasks, the grid gets no paginators and ChangePagingStyleButton
            // stays unset. Header and row setup below still runs.
            if(Model.MyTasks.Value != null)
            {
                // Both paginators take the child count and the has-more flag from the same MyTasks
                // value. They share the grid as owner and differ only in paging style.
                MVCViewNumberedPaginatorGrid pagingTop = new MVCViewNumberedPaginatorGrid(Model.MyTasks.Value.ChildNodesCount, Model.MyTasks.Value.HasMoreChildNodes, _grdTaskList);
                pagingTop.PostBackTrigger = new MVCViewElementPostBackTrigger();
                pagingTop.PostBackTrigger.AreaName = AREA_NAME;
                pagingTop.PostBackTrigger.ActionName = "TaskListGoToPage";
                pagingTop.PostBackTrigger.ControllerName = "TenderingManagement";
                // Paginators are added top first, then bottom, so Paginators holds them in that
                // order.
                _grdTaskList.Paginators.Add(pagingTop);
                MVCViewGradualBindPaginatorGrid pagingBottom = new MVCViewGradualBindPaginatorGrid(Model.MyTasks.Value.ChildNodesCount, Model.MyTasks.Value.HasMoreChildNodes, _grdTaskList);
                pagingBottom.PostBackTrigger = new MVCViewElementPostBackTrigger();
                pagingBottom.PostBackTrigger.AreaName = AREA_NAME;
                pagingBottom.PostBackTrigger.ActionName = "TaskListGoToPage";
                pagingBottom.PostBackTrigger.ControllerName = "TenderingManagement";
                _grdTaskList.Paginators.Add(pagingBottom);
                // The gradual-bind bottom paginator starts active, even though the numbered top
                // one was added first.
                _grdTaskList.ActivePaginator = pagingBottom;
                // This takes whatever _lnkTaskChangePagingStyle holds now. If that link is built
                // after this method runs, the grid keeps the earlier value, null included.
                _grdTaskList.ChangePagingStyleButton = _lnkTaskChangePagingStyle;
            }
            //taskCodeCol
            MVCViewGridHeaderColumn taskCodeColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.TenderingManagement.grdTaskList_tdTaskCodeCol");
            // This Id is what col1.HeaderId in the row delegate points to; renaming one without
            // the other breaks the link between cell and header.
            taskCodeColHeader.Id = "grdTaskList_thTaskCodeCol";
            taskCodeColHeader.Text = new StringValueWrapper("Code");
            taskCodeColHeader.DisplayOrderBy = true;
            taskCodeColHeader.OrderByButton = new MVCViewButton(null);
            taskCodeColHeader.OrderByButton.CssClass = "OrderByButton";
            // The plain "OrderByButton" class stays for a null or empty sort order and for any
            // value other than exactly "ASC" or "DESC". The check never looks at which column is
            // sorted, so all four sortable headers show the same class for a given
            // TaskListSortOrder.
            if(Model.TaskListSortOrder != null && Model.TaskListSortOrder.HasValue)
            {
                if(Model.TaskListSortOrder.Value.Equals("ASC"))
                {
                    taskCodeColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.TaskListSortOrder.Value.Equals("DESC"))
                {
                    taskCodeColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
            }
            taskCodeColHeader.OrderByButton.Controller = this;
            taskCodeColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
            // Clicking the button calls the TaskListOrderBy action in this controller's area over
            // Ajax.
            MVCViewElementCallActionTrigger orderByTaskCodeColButtonTrigger = new MVCViewElementCallActionTrigger();
            orderByTaskCodeColButtonTrigger.AreaName = AREA_NAME;
            orderByTaskCodeColButtonTrigger.ControllerName = "TenderingManagement";
            orderByTaskCodeColButtonTrigger.ActionName = "TaskListOrderBy";
            orderByTaskCodeColButtonTrigger.UseAjax = true;
            // The single argument columnId = "TaskCodeCol" is the only thing telling
            // TaskListOrderBy which column was clicked. Each sortable header passes its own
            // literal.
            orderByTaskCodeColButtonTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument
            {
                Name = "columnId",
                Value = new MVCViewLiteralArgumentValue {Value = "TaskCodeCol"}
            } });
            taskCodeColHeader.OrderByButton.OnClick.Add(orderByTaskCodeColButtonTrigger);
            // Header widths are 20%, 30%, 20%, 20% and 10%, which add up to 100%. The row delegate
            // gives each cell the same width as its header.
            taskCodeColHeader.Width = new Unit("20%");
            // The order of HeaderColumns sets the column order. The row delegate adds cells in the
            // same order: code, subject, status, due date, edit.
            _grdTaskList.HeaderColumns.Add(taskCodeColHeader);
            //taskSubjectCol
            MVCViewGridHeaderColumn taskSubjectColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.TenderingManagement.grdTaskList_tdTaskSubjectCol");
            taskSubjectColHeader.Id = "grdTaskList_thTaskSubjectCol";
            taskSubjectColHeader.Text = new StringValueWrapper("Subject");
            taskSubjectColHeader.DisplayOrderBy = true;
            taskSubjectColHeader.OrderByButton = new MVCViewButton(null);
            taskSubjectColHeader.OrderByButton.CssClass = "OrderByButton";
            // Same sort-class rule as the code column: only an exact "ASC" or "DESC" changes the
            // class.
            if(Model.TaskListSortOrder != null && Model.TaskListSortOrder.HasValue)
            {
                if(Model.TaskListSortOrder.Value.Equals("ASC"))
                {
                    taskSubjectColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.TaskListSortOrder.Value.Equals("DESC"))
                {
                    taskSubjectColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
            }
            taskSubjectColHeader.OrderByButton.Controller = this;
            taskSubjectColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
            MVCViewElementCallActionTrigger orderByTaskSubjectColButtonTrigger = new MVCViewElementCallActionTrigger();
            orderByTaskSubjectColButtonTrigger.AreaName = AREA_NAME;
            orderByTaskSubjectColButtonTrigger.ControllerName = "TenderingManagement";
            orderByTaskSubjectColButtonTrigger.ActionName = "TaskListOrderBy";
            orderByTaskSubjectColButtonTrigger.UseAjax = true;
            orderByTaskSubjectColButtonTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument
            {
                Name = "columnId",
                Value = new MVCViewLiteralArgumentValue {Value = "TaskSubjectCol"}
            } });
            taskSubjectColHeader.OrderByButton.OnClick.Add(orderByTaskSubjectColButtonTrigger);
            taskSubjectColHeader.Width = new Unit("30%");
            _grdTaskList.HeaderColumns.Add(taskSubjectColHeader);
            //taskStateCol
            MVCViewGridHeaderColumn taskStateColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.TenderingManagement.grdTaskList_tdTaskStateCol");
            taskStateColHeader.Id = "grdTaskList_thTaskStateCol";
            taskStateColHeader.Text = new StringValueWrapper("Status");
            taskStateColHeader.DisplayOrderBy = true;
            taskStateColHeader.OrderByButton = new MVCViewButton(null);
            taskStateColHeader.OrderByButton.CssClass = "OrderByButton";
            // Same sort-class rule again, applied to the status header.
            if(Model.TaskListSortOrder != null && Model.TaskListSortOrder.HasValue)
            {
                if(Model.TaskListSortOrder.Value.Equals("ASC"))
                {
                    taskStateColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.TaskListSortOrder.Value.Equals("DESC"))
                {
                    taskStateColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
            }
            taskStateColHeader.OrderByButton.Controller = this;
            taskStateColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
            MVCViewElementCallActionTrigger orderByTaskStateColButtonTrigger = new MVCViewElementCallActionTrigger();
            orderByTaskStateColButtonTrigger.AreaName = AREA_NAME;
            orderByTaskStateColButtonTrigger.ControllerName = "TenderingManagement";
            orderByTaskStateColButtonTrigger.ActionName = "TaskListOrderBy";
            orderByTaskStateColButtonTrigger.UseAjax = true;
            orderByTaskStateColButtonTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument
            {
                Name = "columnId",
                Value = new MVCViewLiteralArgumentValue {Value = "TaskStateCol"}
            } });
            taskStateColHeader.OrderByButton.OnClick.Add(orderByTaskStateColButtonTrigger);
            taskStateColHeader.Width = new Unit("20%");
            _grdTaskList.HeaderColumns.Add(taskStateColHeader);
            //taskDateCol
            MVCViewGridHeaderColumn taskDateColHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.TenderingManagement.grdTaskList_tdTaskDateCol");
            taskDateColHeader.Id = "grdTaskList_thTaskDateCol";
            taskDateColHeader.Text = new StringValueWrapper("Due Date");
            taskDateColHeader.DisplayOrderBy = true;
            taskDateColHeader.OrderByButton = new MVCViewButton(null);
            taskDateColHeader.OrderByButton.CssClass = "OrderByButton";
            // Same sort-class rule again, applied to the due-date header.
            if(Model.TaskListSortOrder != null && Model.TaskListSortOrder.HasValue)
            {
                if(Model.TaskListSortOrder.Value.Equals("ASC"))
                {
                    taskDateColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.TaskListSortOrder.Value.Equals("DESC"))
                {
                    taskDateColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                }
            }
            taskDateColHeader.OrderByButton.Controller = this;
            taskDateColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
            MVCViewElementCallActionTrigger orderByTaskDateColButtonTrigger = new MVCViewElementCallActionTrigger();
            orderByTaskDateColButtonTrigger.AreaName = AREA_NAME;
            orderByTaskDateColButtonTrigger.ControllerName = "TenderingManagement";
            orderByTaskDateColButtonTrigger.ActionName = "TaskListOrderBy";
            orderByTaskDateColButtonTrigger.UseAjax = true;
            orderByTaskDateColButtonTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument
            {
                Name = "columnId",
                Value = new MVCViewLiteralArgumentValue {Value = "TaskDateCol"}
            } });
            taskDateColHeader.OrderByButton.OnClick.Add(orderByTaskDateColButtonTrigger);
            taskDateColHeader.Width = new Unit("20%");
            _grdTaskList.HeaderColumns.Add(taskDateColHeader);
            //Edit
            MVCViewGridHeaderColumn EditHeader = new MVCViewGridHeaderColumn(null);
            EditHeader.Id = "grdTaskList_thEdit";
            EditHeader.Text = new StringValueWrapper("");
            EditHeader.DisplayOrderBy = false;
            EditHeader.Width = new Unit("10%");
            _grdTaskList.HeaderColumns.Add(EditHeader);
            // The delegate gets a row index and one result item and returns a finished row. The
            // index is passed on to each Initialize...Element call along with the cell and the
            // item.
            MVCViewGridRowCreator<UserTaskSearchQueryResultSetModelValueNode> __UserTaskSearchQueryResultSetModelValueNodeCreator = new MVCViewGridRowCreator<UserTaskSearchQueryResultSetModelValueNode>(delegate( int rowIdxTaskList, UserTaskSearchQueryResultSetModelValueNode item )
            {
                MVCViewGridRow row = new MVCViewGridRow(_grdTaskList, rowIdxTaskList, null);
                row.Controller = this;
                // Row visibility copies the grid's IsVisible at the moment the delegate runs, not
                // at the moment the grid was built.
                row.IsVisible = _grdTaskList.IsVisible;
                MVCViewGridColumn col1 = new MVCViewGridColumn(row, null);
                // Cell ids are the header ids with "td_" inserted after "grdTaskList", and
                // HeaderId links each cell back to its header.
                col1.Id = "grdTaskListtd_thTaskCodeCol";
                col1.HeaderId = "grdTaskList_thTaskCodeCol";
                col1.Width = new Unit("20%");
                row.Columns.Add(col1);
                // Each cell is added to the row before its element is initialized, so the
                // Initialize method receives a cell that already belongs to the row.
                MVCViewSpan dcSpan23 = InitializeTaskCodeElement(col1, item, rowIdxTaskList);
                col1.Elements.Add( dcSpan23 );
                MVCViewGridColumn col2 = new MVCViewGridColumn(row, null);
                col2.Id = "grdTaskListtd_thTaskSubjectCol";
                col2.HeaderId = "grdTaskList_thTaskSubjectCol";
                col2.Width = new Unit("30%");
                row.Columns.Add(col2);
                MVCViewSpan dcSpan1 = InitializeTaskSubjectElement(col2, item, rowIdxTaskList);
                col2.Elements.Add( dcSpan1 );
                MVCViewGridColumn col3 = new MVCViewGridColumn(row, null);
                col3.Id = "grdTaskListtd_thTaskStateCol";
                col3.HeaderId = "grdTaskList_thTaskStateCol";
                col3.Width = new Unit("20%");
                row.Columns.Add(col3);
                MVCViewSpan dcSpan15 = InitializeTaskStateElement(col3, item, rowIdxTaskList);
                col3.Elements.Add( dcSpan15 );
                MVCViewGridColumn col4 = new MVCViewGridColumn(row, null);
                col4.Id = "grdTaskListtd_thTaskDateCol";
                col4.HeaderId = "grdTaskList_thTaskDateCol";
                col4.Width = new Unit("20%");
                row.Columns.Add(col4);
                // The due-date cell holds a date-time box rather than a span, built from the item
                // by InitializeLimitDateElement.
                MVCViewDateTimeBox dcDateTimeBox14 = InitializeLimitDateElement(col4, item, rowIdxTaskList);
                col4.Elements.Add( dcDateTimeBox14 );
                MVCViewGridColumn col5 = new MVCViewGridColumn(row, null);
                col5.Id = "grdTaskListtd_thEdit";
                col5.HeaderId = "grdTaskList_thEdit";
                col5.Width = new Unit("10%");
                row.Columns.Add(col5);
                // The edit cell holds a link built per item by InitializeEditLinkElement.
                MVCViewLink dcDcLink6 = InitializeEditLinkElement(col5, item, rowIdxTaskList);
                col5.Elements.Add( dcDcLink6 );
                return row;
            });
            // Unlike ValueNode, the rows creator gets Model.MyTasks as read right now, together
            // with the row delegate.
            _grdTaskList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserTaskSearchQueryResultSetModelValueNode, UserTaskSearchQueryResultSetModel>(Model.MyTasks, __UserTaskSearchQueryResultSetModelValueNodeCreator);
            // A node identifier is attached only when MyTasks is not null and IsEnabled is true.
            // Its Name matches the grid Id "grdTaskList".
            if( !ReferenceEquals (Model.MyTasks, null ) && Model.MyTasks.IsEnabled == true )
            {
                Model.MyTasks.NodeId = new MVCViewElementNodeIdentifier(Model.MyTasks);
                Model.MyTasks.NodeId.Name = "grdTaskList";
            }
            // The view reads the grid from this ViewData key. Because of the early return, only
            // the first call writes it.
            ViewData["grdTaskList"] = _grdTaskList;
        }
    }
}

/*
 * Lazily builds the grid that shows custom query results on the email content management page.
 * Columns and rows come from the model's custom query columns and results. When results exist, it
 * attaches a numbered paginator and a gradual "bind more" paginator, and starts on the bind-more
 * one. Both paginators post back to CustomQueryResultGridGoToPage with the current view arguments.
 * Last, it tags the enabled result node with an identifier named after the grid.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Proxies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using CommunityTypes=AlneDex.Services.Community.Contracts.Types;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel> {
        public virtual void InitializeCustomQueryResultGridElement() {
            // The grid is built once per controller instance. Later calls keep the existing grid
            // and its paginators unchanged, so model changes made after the first call are not
            // re-applied here.
            if (_grdCustomQueryResultGrid == null) {
                // One empty wrapper serves as both the help text and the title, so the grid shows
                // neither.
                StringValueWrapper vwEmpty = new StringValueWrapper("");
                // Visibility is a delegate, so it is read from CustomSearchMode when evaluated
                // rather than fixed here. When the result value is null, RowData falls back to an
                // empty sequence.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Events.EmailContentManagement.grdCustomQueryResultGrid") {
                    Controller = this
                    ,Id = "grdCustomQueryResultGrid"
                    ,ValueNode = () => Model.CustomQueryResult
                    ,IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value)
                    ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
                    ,HelpText = vwEmpty
                    ,Title = vwEmpty
                    ,ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value))
                    ,RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value != null ? Model.CustomQueryResult.Value.Select(vn => vn.Value) : Enumerable.Empty<QueryResultRowModel>())
                    
                };

                // With no result value, the grid gets no paginators and no change-paging-style
                // button.
                if (Model.CustomQueryResult.Value != null) {
                    // Both paginators get the same child count and has-more flag from the result
                    // node, so they describe the same total.
                    var vCustomQueryResultGridPaginatorGridNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    vCustomQueryResultGridPaginatorGridNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    vCustomQueryResultGridPaginatorGridNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    vCustomQueryResultGridPaginatorGridNumberedPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    vCustomQueryResultGridPaginatorGridNumberedPaginatorGrid.PostBackTrigger.ControllerName = "EmailContentManagement";
                    // View arguments are captured at this point and passed back with the page
                    // request.
                    vCustomQueryResultGridPaginatorGridNumberedPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(vCustomQueryResultGridPaginatorGridNumberedPaginatorGrid);
                    var vCustomQueryResultGridPaginatorGridBindMorePaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    vCustomQueryResultGridPaginatorGridBindMorePaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    vCustomQueryResultGridPaginatorGridBindMorePaginator.PostBackTrigger.AreaName = AREA_NAME;
                    vCustomQueryResultGridPaginatorGridBindMorePaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    vCustomQueryResultGridPaginatorGridBindMorePaginator.PostBackTrigger.ControllerName = "EmailContentManagement";
                    vCustomQueryResultGridPaginatorGridBindMorePaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(vCustomQueryResultGridPaginatorGridBindMorePaginator);
                    // Bind-more is the starting paging style. The numbered paginator stays in
                    // Paginators so the change-paging-style button can switch to it.
                    _grdCustomQueryResultGrid.ActivePaginator = vCustomQueryResultGridPaginatorGridBindMorePaginator;
                    // This has to run before the next line, because it sets up the link field that
                    // is then assigned as the grid's button.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // This block runs on its own terms, apart from the paginator block. It only needs
                // the node to exist and be enabled, even when its value is null.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled) {
                    MVCViewElementNodeIdentifier viCustomQueryResult = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    
                    // The identifier's name equals the grid Id, which ties the model node to this
                    // grid element.
                    viCustomQueryResult.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = viCustomQueryResult;
                }

            }
        }
    }
}

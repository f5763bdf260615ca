/*
 * Builds, once per controller instance, the dynamic grid that shows custom query results, binding
 * its columns, rows and visibility to the management model. When a result set exists, it attaches
 * a numbered paginator and a gradual-bind paginator, both posting back to the same page-change
 * action, and sets up the link that switches between them. It then tags an enabled result node
 * with an identifier named after the grid.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel>
    {
        #region <View elements initialization>


        /// <summary>
        /// Calling this again after the grid exists does nothing. The parent cell field is read
        /// only at creation, so assigning that field later does not reach the grid.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                // One wrapper instance serves as both the help text and the title, so a change
                // through either property shows in both.
                var helpText = new StringValueWrapper("");
                // Columns and rows are copied into lists now, while visibility is a delegate read
                // each time it is asked for. When CustomQueryResult.Value is null, the rows fall
                // back to an empty list instead of failing.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("CommonBusiness.Events.EventSubscriptionManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value?.Select(vn => vn.Value) ?? Enumerable.Empty<global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>())
                };

                // Without a result set, no paginators or paging-style link are added.
                if (Model.CustomQueryResult.Value != null)
                {
                    // Both paginators get the same child count, "has more" flag and grid.
                    var numberedGridPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    // Each paginator gets its own trigger, filled with the same area, action,
                    // controller and current view arguments.
                    numberedGridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedGridPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedGridPaginator.PostBackTrigger.ControllerName = "EventSubscriptionManagement";
                    numberedGridPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(numberedGridPaginator);

                    // The gradual-bind paginator is added second.
                    var gradualBindGridPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindGridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindGridPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindGridPaginator.PostBackTrigger.ControllerName = "EventSubscriptionManagement";
                    gradualBindGridPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindGridPaginator);
                    // Making the gradual-bind paginator active makes it the default, leaving the
                    // numbered one reachable through the paging-style link.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindGridPaginator;

                    // The link field must be initialized first, because the next line reads it.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                

                // The identifier is attached only when the result node exists and is enabled.
                if (!(ReferenceEquals(Model.CustomQueryResult, null)) && Model.CustomQueryResult.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    // The name matches the grid's Id.
                    nodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeIdentifier;
                }
            }
        }


        #endregion
    }
}

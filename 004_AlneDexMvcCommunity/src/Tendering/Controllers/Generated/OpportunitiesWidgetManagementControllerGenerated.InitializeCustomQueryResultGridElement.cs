/*
 * Lazily builds the grid that shows custom query results on the opportunities widget management
 * view, binding its columns and rows to model nodes and showing it only in custom search mode.
 * When a result set exists, it attaches a numbered paginator and a gradual-bind paginator that
 * post back to the same go-to-page action, makes the gradual one active, and adds a button for
 * switching between them. An enabled result node is then tagged with an identifier named after the
 * grid.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Linq;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // The grid is built once per field; repeated calls return without rebuilding it or
            // re-reading the model.
            if (_grdCustomQueryResultGrid == null)
            {
                // One empty wrapper serves as both the help text and the title.
                StringValueWrapper emptyStringValue = new StringValueWrapper("");
                // IsVisible wraps a delegate, so custom search mode is read each time visibility
                // is evaluated, not once here.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Tendering.OpportunitiesWidgetManagement.grdCustomQueryResultGrid")
                {
                    Controller = this, Id = "grdCustomQueryResultGrid", ValueNode = () => Model.CustomQueryResult, 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = emptyStringValue, Title = emptyStringValue, 
                    ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)), 
                    RowData = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value))
                };
                // Paging is added only when the result node holds a value, whose child count and
                // more-children flag size both paginators.
                if (!(Model.CustomQueryResult.Value == null))
                {
                    MVCViewNumberedPaginatorGrid grdPaging = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, 
                        Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    grdPaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdPaging.PostBackTrigger.AreaName = AREA_NAME;
                    grdPaging.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdPaging.PostBackTrigger.ControllerName = "OpportunitiesWidgetManagement";
                    // Both triggers capture the current view arguments at build time, so a page
                    // change posts back the state as it stood now.
                    grdPaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(grdPaging);
                    MVCViewGradualBindPaginatorGrid grdLiveSearch = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, 
                        Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    grdLiveSearch.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdLiveSearch.PostBackTrigger.AreaName = AREA_NAME;
                    grdLiveSearch.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdLiveSearch.PostBackTrigger.ControllerName = "OpportunitiesWidgetManagement";
                    grdLiveSearch.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(grdLiveSearch);
                    // Gradual binding is the default style; the numbered paginator is kept in the
                    // list for the style-switch button.
                    _grdCustomQueryResultGrid.ActivePaginator = grdLiveSearch;
                    // This must run first because it fills the link field assigned on the next
                    // line.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // This checks the node reference itself, not its value, so an enabled node with an
                // empty result is still tagged.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled == true)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    // The name equals the grid Id, tying posted node data back to this grid.
                    nodeId.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeId;
                }
            }
        }
    }
}

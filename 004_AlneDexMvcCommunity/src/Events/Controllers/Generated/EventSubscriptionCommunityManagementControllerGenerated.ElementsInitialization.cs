/*
 * Lazily builds the dynamic grid that shows custom query results on the event subscription
 * community management page. The grid reads its columns, rows and visibility from the controller's
 * model. When a query result is present, it gets two paginators that post back to the same
 * go-to-page action, plus a link for switching between them. The result node also gets a node
 * identifier named after the grid when it exists and is enabled.
 */
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    ///     Generated Controller class.
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {
        #region ElementsInitialization
        /// <summary>
        /// Can be called many times. Only the first call on this controller instance builds the
        /// grid; later calls keep the cached field.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                // The same wrapper instance is assigned to both HelpText and Title, so both start
                // as an empty string.
                var helpTextOrTitleValueWrapper = new StringValueWrapper("");
                // Visibility is wrapped in a delegate, so it is read from Model.CustomSearchMode
                // when asked for rather than fixed here. Rows fall back to an empty sequence when
                // the result value is null, but columns expect CustomQueryColumns.Value to be set.
                var grid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Events.EventSubscriptionCommunityManagement.grdCustomQueryResultGrid")
                {
                    
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => 
                    Model.CustomQueryResult,
                    IsVisible = 
                    new DelegateValueWrapper<bool?>(() => 
                    Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = helpTextOrTitleValueWrapper,
                    Title = helpTextOrTitleValueWrapper,
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value?.Select(vn => vn.Value) ?? Enumerable.Empty<QueryResultRowModel>())
                };
                // Stored in the field before the paginators are built, because their constructors
                // and the later steps read _grdCustomQueryResultGrid.
                _grdCustomQueryResultGrid = grid;
                // Without a result value there is no child count to page over, so the grid gets no
                // paginators and no paging-style link.
                if (Model.CustomQueryResult.Value != null)
                {
                    // Both paginators get the same child count and has-more flag, and each posts
                    // back to CustomQueryResultGridGoToPage with all current view arguments.
                    var numberedPaginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginatorGrid.PostBackTrigger.ControllerName = "EventSubscriptionCommunityManagement";
                    numberedPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorGrid);
                    var gradualBindPaginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginatorGrid.PostBackTrigger.ControllerName = "EventSubscriptionCommunityManagement";
                    gradualBindPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginatorGrid);
                    // Gradual binding is the default paging style. The numbered paginator stays in
                    // the list as the alternative.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginatorGrid;
                    // The link element must be initialized first so that its field is set before
                    // it is assigned as the change-paging-style button.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // This check is separate from the result value: an enabled node gets its
                // identifier even when its value is null.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    nodeId.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeId;
                }
            }
        }
        #endregion
    }
}

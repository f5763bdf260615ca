/*
 * Lazily builds the grid that shows custom query results on the rides management view and wires it
 * to the controller's model. Columns and rows come from the model's custom query nodes, and the
 * grid is shown only while custom search mode is on. When a result set exists, a numbered
 * paginator and a gradual paginator are attached. Both post back to the same go-to-page action,
 * and the gradual one starts active, with a link to switch paging style. Finally, an enabled
 * result node is tagged with an identifier named after the grid.
 */
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.DocumentsManager;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Common.Models;


using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        /// <summary>
        /// Generate custom query result grid element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // The grid is built once and kept in the field, so later calls return without
            // rebuilding it or re-reading the column and row lists.
            if (_grdCustomQueryResultGrid == null)
            {
                // One wrapper instance serves as both the empty help text and the empty title.
                var emptyString = new StringValueWrapper("");
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.RidesManagement.grdCustomQueryResultGrid");
                _grdCustomQueryResultGrid.Controller = this;
                _grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // ValueNode and IsVisible are lambdas, so they read the model when evaluated
                // rather than now.
                _grdCustomQueryResultGrid.ValueNode = () => Model.CustomQueryResult;
                // Visibility tracks the custom search mode flag each time it is read.
                _grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
                // Takes whatever the parent cell field holds at this moment, so that cell should
                // be initialized before this method runs.
                _grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _grdCustomQueryResultGrid.HelpText = emptyString;
                _grdCustomQueryResultGrid.Title = emptyString;
            
                // Column and row models are unwrapped from their value nodes at build time.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                _grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));


                // Paginators are added only when there is a result value to page through.
                if (Model.CustomQueryResult.Value != null)
                {
                    // The paginator is sized from the result's child node count and whether more
                    // child nodes exist. Its trigger posts to the CustomQueryResultGridGoToPage
                    // action with all current view arguments.
                    var grdCustomQueryResultGridNumbericPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                                    grdCustomQueryResultGridNumbericPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                                    grdCustomQueryResultGridNumbericPaginator.PostBackTrigger.AreaName = AREA_NAME;
                                    grdCustomQueryResultGridNumbericPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                                    grdCustomQueryResultGridNumbericPaginator.PostBackTrigger.ControllerName = "RidesManagement";
                                    grdCustomQueryResultGridNumbericPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridNumbericPaginator);
                                    // The gradual paginator is built from the same counts and
                                    // posts to the same action, so both styles share one paging
                                    // endpoint.
                                    var grdCustomQueryResultGridGPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                                    grdCustomQueryResultGridGPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                                    grdCustomQueryResultGridGPaginator.PostBackTrigger.AreaName = AREA_NAME;
                                    grdCustomQueryResultGridGPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                                    grdCustomQueryResultGridGPaginator.PostBackTrigger.ControllerName = "RidesManagement";
                                    grdCustomQueryResultGridGPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridGPaginator);
                                    // The gradual paginator starts active, and the numbered one
                                    // stays in the list as the alternative.
                                    _grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridGPaginator;
                                    // The link element must be initialized first, because the next
                                    // line reads its field.
                                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                                }


                // ReferenceEquals bypasses any overloaded equality on the node type. Disabled
                // result nodes get no identifier.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled) {
                    var grdCustomQueryResultGridNodeId = new MVCViewElementNodeIdentifier((INode)Model.CustomQueryResult);

                    grdCustomQueryResultGridNodeId.Name = "grdCustomQueryResultGrid";
                    // Attaches the grid-named identifier to the result node itself.
                    Model.CustomQueryResult.NodeId = grdCustomQueryResultGridNodeId;
                }



                }
        }
    }
}

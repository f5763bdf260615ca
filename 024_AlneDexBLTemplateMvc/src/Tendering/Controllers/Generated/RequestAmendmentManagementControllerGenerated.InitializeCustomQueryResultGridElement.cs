/*
 * Lazily builds the dynamic grid that shows custom query results, once per controller instance,
 * and keeps it in _grdCustomQueryResultGrid. The grid's value node and visibility are bound
 * through delegates to the model, and its columns and rows are built from the model's custom query
 * nodes. When a result node exists, the method attaches a numbered paginator and a gradual-bind
 * paginator that post back to the same go-to-page action, and it wires a link for switching
 * between them. Last, an enabled result node is tagged with an identifier named after the grid.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.ExceptionHandling;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    /// <summary>
    /// RequestAmendmentManagement class .
    /// </summary>
    public abstract partial class RequestAmendmentManagementControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
    {
        
        /// <summary>
        /// Initialize CustomQueryResultGrid element.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Construction happens only while the field is null, so later calls keep the first
            // grid and change nothing.
            if (_grdCustomQueryResultGrid == null)
            {
                // One wrapper holding an empty string serves as both the help text and the title.
                StringValueWrapper stringWrapper = new StringValueWrapper("");
                
                MVCViewDynamicGrid grid = new MVCViewDynamicGrid("BusinessLine.Tendering.RequestAmendmentManagement.grdCustomQueryResultGrid");
                grid.Controller = this;
                grid.Id = "grdCustomQueryResultGrid"; 
                
                // This is a delegate, so Model.CustomQueryResult is read whenever the grid
                // evaluates it rather than fixed at this moment.
                grid.ValueNode = () => Model.CustomQueryResult;
                
                // Visibility is re-evaluated through the delegate on each read and follows the
                // custom search mode flag.
                grid.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
                
                grid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grid.HelpText = stringWrapper;
                grid.Title = stringWrapper; 
                // Columns and rows are built from the Value of each child node, unwrapping the
                // node wrappers into plain column and row models.
                grid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                grid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value)); 
                // The field is assigned before the paginator block because both paginators are
                // constructed with it as their grid.
                _grdCustomQueryResultGrid = grid;
                
                if (Model.CustomQueryResult.Value != null) 
                {
                    // The paginator is sized from the result node's child count and its flag for
                    // whether more children exist.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid numberedPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numberedPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "RequestAmendmentManagement";
                    // Each trigger gets its own GetAllMvcViewArguments result, taken at
                    // initialization time.
                    numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
                    
                    // This paginator takes the same count, more-children flag and grid as the
                    // numbered one and posts back to the same action.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid gradualBindPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginator.PostBackTrigger.ControllerName = "RequestAmendmentManagement";
                    gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
                    // The gradual-bind paginator is added second but made active, so it is the
                    // default paging style.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
                    // This call comes before the next line, which reads
                    // _grdCustomQueryResultGridLnkLinkChangePagingStyle into the grid's
                    // paging-style button.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                
                // ReferenceEquals bypasses any overloaded equality on the node type, and a
                // disabled node gets no identifier.
                if ((!ReferenceEquals(Model.CustomQueryResult, null)) && (Model.CustomQueryResult.IsEnabled))
                {
                    // The identifier wraps the result node and is named after the grid's Id, which
                    // links the model node to this grid.
                    MVCViewElementNodeIdentifier NodeId = new MVCViewElementNodeIdentifier ( Model.CustomQueryResult ); 
                    NodeId.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = NodeId;
                }
            }
        }
        
    }
}

/*
 * Builds the dynamic grid that shows custom query results for the buyer dossier management view,
 * and builds it only once, when the field is still empty. Columns and rows are copied from the
 * model's query column and result nodes. When a result value exists, two paginators are attached
 * that both post back to CustomQueryResultGridGoToPage, with gradual binding active and a link to
 * switch paging style. An enabled result node is then given an identifier named after the grid.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
    {
        #region _grdCustomQueryResultGrid

        //RBC
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Lazy initialization: once the field is set, later calls return without rebuilding,
            // so model changes after the first call are not picked up here.
            if (_grdCustomQueryResultGrid == null)
            {
                // HelpText and Title share this one wrapper instance.
                var boolFalse = new StringValueWrapper("");
                // The grid reads its data through a delegate, and its visibility is read from
                // CustomSearchMode whenever it is evaluated, not at construction.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.BuyerDossierManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = boolFalse, //Чрез това правим да не става хинтове в таблицата.
                    Title = boolFalse
                };
                // Each node in the column and result collections is unwrapped to its Value before
                // being copied into the grid's lists.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                _grdCustomQueryResultGrid.RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
                if (Model?.CustomQueryResult.Value != null)
                {
                    // The paginator is sized from the result's child node count and its
                    // HasMoreChildNodes flag.
                    MVCViewNumberedPaginatorGrid numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount,
                                                                                                          Model.CustomQueryResult.Value.HasMoreChildNodes,
                                                                                                          _grdCustomQueryResultGrid);
                    numberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginatorGrid.PostBackTrigger.ControllerName = "BuyerDossierManagement";
                    // Arguments come from a separate GetAllMvcViewArguments call for each trigger,
                    // rather than one shared result.
                    numberedPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorGrid);

                    // Built with the same counts and the same action as the numbered paginator, so
                    // either style requests pages the same way.
                    MVCViewGradualBindPaginatorGrid gradualBindGrid = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount,
                                                                                                          Model.CustomQueryResult.Value.HasMoreChildNodes,
                                                                                                          _grdCustomQueryResultGrid);
                    gradualBindGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindGrid.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindGrid.PostBackTrigger.ControllerName = "BuyerDossierManagement";
                    gradualBindGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindGrid);
                    // Both paginators stay in the list, but gradual binding is the style used
                    // first.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindGrid;

                    // The paging-style link is created and attached only here, so a grid without
                    // paginators has no switch button.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The node identifier's name matches the grid Id, which ties the model node to
                // this grid element.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) &&
                    Model.CustomQueryResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    nodeId.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeId;
                }
            }
        }
        //RBC

        #endregion _grdCustomQueryResultGrid
    }
}

/*
 * Lazily builds the dynamic grid that shows custom query results, with its columns and rows taken
 * from the model's query column and result nodes. When a result value exists, two paginators are
 * attached, numbered and gradual-bind, both posting back to the same go-to-page action. The
 * gradual one is made active, and a link is wired so the user can switch paging style. Finally,
 * the result node gets an identifier carrying the grid's id when that node is enabled.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        #region "_grdCustomQueryResultGrid" element

        #region Controller initialization for "_grdCustomQueryResultGrid"

        /// <summary>
        /// The whole body sits behind a null check on the grid field, so only the first call builds
        /// anything. ParentElement takes the parent cell field's value at the time of this call.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // A single empty wrapper instance is shared by both HelpText and Title.
            StringValueWrapper EMPTY_VALUE_STRING_WRAPPER = new StringValueWrapper(String.Empty);
            // Later calls leave the existing grid untouched, so rebuilding it requires clearing
            // the field first.
            if (_grdCustomQueryResultGrid == null)
            {
                // ValueNode and IsVisible are lambdas, so they are read on demand; visibility
                // follows the current CustomSearchMode value. ColumnDefinitions and RowData, by
                // contrast, are filled from the node values once, here.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = EMPTY_VALUE_STRING_WRAPPER,
                    Title = EMPTY_VALUE_STRING_WRAPPER,
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(
                                                            Model.CustomQueryColumns.Value.Select(vn => vn.Value)
                                                         ),
                    RowData = new CustomList<QueryResultRowModel>(
                                                            Model.CustomQueryResult.Value.Select(vn => vn.Value)
                                                         )
                };

                // Both paginators are built from the result's child node count and its more-nodes
                // flag, so paging only exists when a result value is present.
                if (Model.CustomQueryResult.Value != null)
                {
                    //Additional paginator.
                    MVCViewNumberedPaginatorGrid dynamicGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount,Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    // Each paginator gets its own trigger with the same area, controller and
                    // action, so either paging style posts back to the same action. The arguments
                    // are those GetAllMvcViewArguments returns at this point.
                    dynamicGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    dynamicGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    dynamicGridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    dynamicGridNumberedPaginator.PostBackTrigger.ControllerName = "ProcedureProfileCatalogTeamManagement";
                    dynamicGridNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(dynamicGridNumberedPaginator);

                    //Additional paginator.
                    MVCViewGradualBindPaginatorGrid dynamicGridGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    // This paginator is added after the numbered one and is then set as
                    // ActivePaginator, making gradual binding the default while numbered paging
                    // stays available in the list.
                    dynamicGridGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    dynamicGridGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    dynamicGridGradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    dynamicGridGradualBindPaginator.PostBackTrigger.ControllerName = "ProcedureProfileCatalogTeamManagement";
                    dynamicGridGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(dynamicGridGradualBindPaginator);
                    _grdCustomQueryResultGrid.ActivePaginator = dynamicGridGradualBindPaginator;

                    // The link element must be initialized before its field is read on the next
                    // line; otherwise ChangePagingStyleButton would get whatever the field held
                    // before.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }



                // The identifier is attached only when the result node exists and is enabled. Its
                // name matches the grid's Id, which ties the node back to this grid.
                if (Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier customQueryResultNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    customQueryResultNodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = customQueryResultNodeIdentifier;
                }
            }
        }

        #endregion
        #endregion

    }
}

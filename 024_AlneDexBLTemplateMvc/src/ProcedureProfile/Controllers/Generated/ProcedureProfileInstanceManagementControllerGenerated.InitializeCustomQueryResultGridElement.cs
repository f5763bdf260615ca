/*
 * Lazily builds the dynamic grid that shows custom query results, binding its value, visibility,
 * columns and rows to the controller's model. The first call creates the grid and attaches it to
 * its layout cell. When the result node has a value, that call also adds a numbered paginator and
 * a gradual-bind paginator. Both post back to the same page-change action, the gradual one starts
 * active, and a link toggles between the two. Last, the model's result node is tagged with an
 * identifier named after the grid if that node is enabled.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ConnectExpression;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewModel;
using Fenlalio.CommonLibrary.Security;
using CommonTreeModelManager = Fenlalio.CommonLibrary.MvcBase.TreeModel.TreeModel.MVCTreeModelManager;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Class which was generated as default controller for MVC view.
    /// </summary>
    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.BaseControllers.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
    {
        
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // The null check makes repeated calls keep the first grid, with its paginators and the
            // column and row lists built on that first call.
            if ((this._grdCustomQueryResultGrid == null))
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show the
                // same empty text.
                StringValueWrapper value = new StringValueWrapper("");
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.grdCustomQueryResultGrid");
                this._grdCustomQueryResultGrid.Controller = this;
                this._grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // ValueNode and IsVisible are delegates, so they read the model each time they are
                // invoked rather than when the grid is built.
                this._grdCustomQueryResultGrid.ValueNode = () =>
                {
                    return this.Model.CustomQueryResult;
                };
                this._grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The first Value gives the custom search mode node's wrapped value, and the
                    // second gives the flag itself, so the grid is visible only while custom
                    // search mode is on.
                    return this.Model.CustomSearchMode.Value.Value;
                });
                // This assigns whatever the cell field holds at this moment, so the cell must be
                // initialized before this method for the grid to have a parent.
                this._grdCustomQueryResultGrid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                this._grdCustomQueryResultGrid.HelpText = value;
                this._grdCustomQueryResultGrid.Title = value;
                // Each column value node is unwrapped to its QueryResultColumnModel, and the
                // result rows on the next line are unwrapped the same way.
                this._grdCustomQueryResultGrid.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                this._grdCustomQueryResultGrid.RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => vn.Value));
                // Paginators are only attached when the result node holds a value.
                if ((this.Model.CustomQueryResult.Value != null))
                {
                    // Both paginators get the same child-node count and has-more flag, so
                    // switching style keeps the same paging state.
                    MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "ProcedureProfileInstanceManagement";
                    // Each trigger gets its own call to GetAllMvcViewArguments rather than a
                    // shared argument object.
                    numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
                    MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginator.PostBackTrigger.ControllerName = "ProcedureProfileInstanceManagement";
                    gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
                    // Gradual binding is the default style, and the numbered paginator is reached
                    // through the change-paging-style link.
                    this._grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
                    // The link element is initialized here so that its field is populated before
                    // it is assigned to the grid on the next line.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The identifier is only set on a non-null result node whose IsEnabled is true,
                // and its name matches the grid's Id.
                if ((!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled == true))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    nodeId.Name = "grdCustomQueryResultGrid";
                    this.Model.CustomQueryResult.NodeId = nodeId;
                }
            }
        }
    }
}

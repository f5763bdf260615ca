/*
 * Builds, once per controller instance, the dynamic grid that shows custom query results and hangs
 * it under a form table cell. The grid's visibility follows the custom search mode flag, and its
 * columns and rows are copied from model value nodes when present. When result data exists, two
 * paginators, numbered and gradual-bind, are attached; both post back to the same go-to-page
 * action with the current view arguments, and the gradual one is made active. Last, an enabled
 * result node is tagged with an identifier carrying the grid's name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq;

    using Fenlalio.CommonLibrary.EntitiesBase;

    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    using CommonMetaModel = Fenlalio.CommonLibrary.Common.MetaModels;



    using Fenlalio.CommonLibrary.MvcBase.Controllers;


    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Descriptors;
    using Fenlalio.CommonLibrary.MvcLib.Paging;
    using Fenlalio.CommonLibrary.MvcLib.Mapping;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using CommonLibraryUiElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using ServiceContracts = AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
    using Fenlalio.CommonLibrary.ServiceContracts;
    using Fenlalio.CommonLibrary.Common.Xml;




    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel>
    {
        #region Methods

        #region View Elements Initialization



        /// <summary>
        /// Lazy initializer: builds and stores the grid only while the backing field is null, so
        /// repeated calls leave the first grid untouched.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                // One empty wrapper instance is shared as both help text and title.
                StringValueWrapper tbsp = new StringValueWrapper("");
                var grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.SupplierEvaluationQuestManagement.grdCustomQueryResultGrid") { Controller = this, Id = "grdCustomQueryResultGrid" };
                // A delegate rather than a value, so the grid reads whichever result node the
                // model holds when it is evaluated.
                grdCustomQueryResultGrid.ValueNode = () => Model.CustomQueryResult;
                // Visibility is re-evaluated from the search-mode flag on each read, not fixed
                // when the grid is built.
                grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(Model.CustomSearchMode.Value.Value)))  /* IsVisible */;
                grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grdCustomQueryResultGrid.HelpText = tbsp;
                grdCustomQueryResultGrid.Title = tbsp;

				// Each column value node is unwrapped to its model; with no columns,
				// ColumnDefinitions is left as the grid created it.
				if (Model.CustomQueryColumns.Value != null)
				    grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select<QueryResultColumnModelValueNode, QueryResultColumnModel>((QueryResultColumnModelValueNode vn) => vn.Value));
                // Rows are unwrapped the same way, and only when the result node has a value.
                if (Model.CustomQueryResult.Value != null)
                    grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select<QueryResultRowModelValueNode, QueryResultRowModel>((QueryResultRowModelValueNode vn) => vn.Value));
				// Stored before paging setup, because the paginators below are constructed with,
				// and added through, this field.
				_grdCustomQueryResultGrid = grdCustomQueryResultGrid;
                #region Paging Configuration for Dynamic Grid: CustomQueryResultGrid ( Model.CustomQueryResult )
                // Stays null when there is no result data, so no paginator is added.
                CommonLibraryUiElements.MVCViewNumberedPaginatorGrid tmpCGStdPagingController = null;

                if (Model.CustomQueryResult.Value != null)
                {
                    // The paginator is sized from the result's child-node count and its more-nodes
                    // flag.
                    tmpCGStdPagingController = new CommonLibraryUiElements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    tmpCGStdPagingController.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    tmpCGStdPagingController.PostBackTrigger.AreaName = AREA_NAME;
                    tmpCGStdPagingController.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    tmpCGStdPagingController.PostBackTrigger.ControllerName = "SupplierEvaluationQuestManagement";
                    // The view arguments are captured once here, at build time.
                    tmpCGStdPagingController.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(tmpCGStdPagingController);

                    // The second paginator uses the same count, flag, area, action and controller
                    // as the numbered one.
                    CommonLibraryUiElements.MVCViewGradualBindPaginatorGrid tmpController = new CommonLibraryUiElements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    tmpController.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    tmpController.PostBackTrigger.AreaName = AREA_NAME;
                    tmpController.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    tmpController.PostBackTrigger.ControllerName = "SupplierEvaluationQuestManagement";
                    tmpController.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(tmpController);
                    // Both paginators are registered, but the gradual-bind one starts as the
                    // active style.
                    this._grdCustomQueryResultGrid.ActivePaginator = tmpController;
                    // Initializes the paging-style link before it is assigned as the grid's
                    // style-switch button on the next line.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                #endregion

                // A disabled result node gets no identifier.
                if (Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
                {
                    // The identifier wraps the result node and is named after the grid's Id, then
                    // set as that node's NodeId.
                    MVCViewElementNodeIdentifier tmpViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    tmpViewElementNodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = tmpViewElementNodeIdentifier;
                }
            }
        }

		#endregion

        #endregion
    }
}

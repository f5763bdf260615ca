/*
 * Lazily builds the grid that shows custom query results, as one part of a partial controller
 * class. The grid takes its columns and rows from the model's custom query nodes and is shown only
 * while custom search mode is on. When the result node holds a value, two paginators that post
 * back to the same go-to-page action are attached, the gradual-bind one made active, and a paging
 * style switch link is hooked up. Last, an enabled result node is tagged with an identifier named
 * after the grid.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Enums;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common.Interfaces;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureRequestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureRequestManagementModel> {
        /// <summary>
        /// Parent cell of the grid; it is read as it stands when the grid is built, so if it is
        /// still null then, the grid's ParentElement is null.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// Link used as the grid's paging style switch; it is only assigned to the grid when the
        /// result node has a value.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;



        #region Methods for generating elements

        #region Generate methods for View Elements

        public virtual void InitializeCustomQueryResultGridElement() {
            // The null check makes the build run once; later calls leave the existing grid alone,
            // so its paginators are never added twice.
            if (_grdCustomQueryResultGrid == null) {
                // A single empty wrapper serves as both help text and title.
                StringValueWrapper stringValueWrapperEmpty = new StringValueWrapper("");
            // ValueNode and IsVisible are delegates, so they read the model whenever the grid
            // asks, while ColumnDefinitions and RowData are built from the node values at this
            // moment.
            _grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.ProcedureRequestManagement.grdCustomQueryResultGrid") {
                Controller = this,
                Id = "grdCustomQueryResultGrid",
                ValueNode = () => Model.CustomQueryResult,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = stringValueWrapperEmpty,
                Title = stringValueWrapperEmpty,
                ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value))
            };

                if (Model.CustomQueryResult.Value != null) {
                        // Both paginators get the same child node count and more-nodes flag, so
                        // the numbered pager and the gradual loader describe one result set.
                        MVCViewNumberedPaginatorGrid paginatorNumberedGrid = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                        paginatorNumberedGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        paginatorNumberedGrid.PostBackTrigger.AreaName = AREA_NAME;
                        paginatorNumberedGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                        paginatorNumberedGrid.PostBackTrigger.ControllerName = "ProcedureRequestManagement";
                        // Arguments are gathered now, so the page postback carries the view
                        // arguments as they are at build time.
                        paginatorNumberedGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                        _grdCustomQueryResultGrid.Paginators.Add(paginatorNumberedGrid);

                        MVCViewGradualBindPaginatorGrid paginatorGradualBindGrid = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                        paginatorGradualBindGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        paginatorGradualBindGrid.PostBackTrigger.AreaName = AREA_NAME;
                        paginatorGradualBindGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                        paginatorGradualBindGrid.PostBackTrigger.ControllerName = "ProcedureRequestManagement";
                        paginatorGradualBindGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                        _grdCustomQueryResultGrid.Paginators.Add(paginatorGradualBindGrid);

                        // Of the two paginators added, the gradual-bind one starts active; the
                        // numbered one stays in the list but inactive.
                        _grdCustomQueryResultGrid.ActivePaginator = paginatorGradualBindGrid;

                    // This call comes before the next line, which reads the link field.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                        _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;

                }

                if (!object.ReferenceEquals(Model.CustomQueryResult, null)) {
                    if (Model.CustomQueryResult.IsEnabled) {
                        // An enabled result node gets an identifier named like the grid id, which
                        // ties the model node to this grid; a disabled node keeps its NodeId
                        // unchanged.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                        nodeIdentifier.Name = "grdCustomQueryResultGrid";
                        Model.CustomQueryResult.NodeId = nodeIdentifier;
                    }
                }
            }
        }
        #endregion
        #endregion

    }
}

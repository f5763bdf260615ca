/*
 * Lazily builds the dynamic grid that shows custom query results on the contract notice management
 * page and caches it in a field. Its columns and rows are bound to the model. When results exist,
 * the grid gets a numbered paginator and a gradual-bind paginator that post back to a page-change
 * action, plus a link for switching paging style. The grid hangs under a parent table-cell field
 * that is read as it stands. When the result node is enabled, the node is stamped with an
 * identifier named after the grid.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Models.Querybuilder;
    using AlneDex.BLTemplate.Mvc.Templates.Basic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DataTypes;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.StorageDataTypes;
    using Fenlalio.CommonLibrary.Exceptions.Common;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolTips;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pages;
    using Fenlalio.CommonLibrary.MvcLib.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class ContractNoticeManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel> {
        
        public virtual void InitializeCustomQueryResultGridElement() {
            // The cached field makes this idempotent: once the grid exists, later calls do
            // nothing, so model changes after the first call do not rebuild columns, rows or
            // paginators.
            if ((this._grdCustomQueryResultGrid == null)) {
                // One empty wrapper is shared by help text and title, so the grid shows neither.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lbl_empty_string = new StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid grdCustomQueryResultGrid_mvcviewdifferentiatorvariable = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("BusinessLine.Tendering.ContractNoticeManagement.grdCustomQueryResultGrid");
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.Controller = this;
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.Id = "grdCustomQueryResultGrid";
                // The delegate reads the model node each time it is invoked, so it reflects the
                // model at render time rather than at build time.
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.ValueNode = () => {
                    return this.Model.CustomQueryResult;
                };
                // Visibility is evaluated through a delegate, so the grid shows or hides with the
                // custom search mode flag whenever it is asked.
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return this.Model.CustomSearchMode.Value.Value;
                });
                // The parent cell field is read as it is now, so that cell's initializer must run
                // first for the grid to attach under it.
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.HelpText = lbl_empty_string;
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.Title = lbl_empty_string;
                // Unlike the value node, column definitions are copied once from the column nodes'
                // values; later changes to the column list are not seen by this grid.
                grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select((vn) => vn.Value));
                // With no result value, row data stays unset and no paginators are added below.
                if ((this.Model.CustomQueryResult.Value != null)) {
                    grdCustomQueryResultGrid_mvcviewdifferentiatorvariable.RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select((vn) => vn.Value));
                }
                // The field is set before the paginators are built because they are given the grid
                // through this field.
                this._grdCustomQueryResultGrid = grdCustomQueryResultGrid_mvcviewdifferentiatorvariable;
                if ((this.Model.CustomQueryResult.Value != null)) {
                    // The paginator is given the total child count and the more-results flag so it
                    // can work out its pages.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid customQueryResultGrid_NumberedPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    customQueryResultGrid_NumberedPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    customQueryResultGrid_NumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    customQueryResultGrid_NumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    customQueryResultGrid_NumberedPaginator.PostBackTrigger.ControllerName = "ContractNoticeManagement";
                    // View arguments are captured now, so the page-change postback carries the
                    // state current at build time.
                    customQueryResultGrid_NumberedPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(customQueryResultGrid_NumberedPaginator);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid customQueryResultGrid_GradualBindPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    customQueryResultGrid_GradualBindPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    customQueryResultGrid_GradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    customQueryResultGrid_GradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    customQueryResultGrid_GradualBindPaginator.PostBackTrigger.ControllerName = "ContractNoticeManagement";
                    customQueryResultGrid_GradualBindPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(customQueryResultGrid_GradualBindPaginator);
                    // Of the two paginators, the gradual-bind one is active at first; the numbered
                    // one stays registered as the alternative.
                    this._grdCustomQueryResultGrid.ActivePaginator = customQueryResultGrid_GradualBindPaginator;
                    // This must run before the next line, which reads the link field that this
                    // initializer fills.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The reference check guards against a missing node, and identifiers are given
                // only to enabled nodes.
                if ((!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier grdCustomQueryResultGrid_identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    grdCustomQueryResultGrid_identifier.Name = "grdCustomQueryResultGrid";
                    // The identifier wraps the node and carries the grid's id, tying the model
                    // node back to this view element.
                    this.Model.CustomQueryResult.NodeId = grdCustomQueryResultGrid_identifier;
                }
            }
        }
    }
}

/*
 * Lazily builds the dynamic grid that shows custom query results and binds its value, visibility,
 * columns and rows to the controller's model. When the model holds a result, the grid gets two
 * paginators that post back to the same page action. The gradual-bind paginator is made active,
 * and a link for switching paging style is wired in. Finally the model's result node is stamped
 * with an identifier named after the grid. The grid is cached in a field, so only the first call
 * does any work.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using System.Web.UI;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using Fenlalio.ReferenceData.Mvc.Models;
    using AlneDex.ReferenceData.Mvc.Client.ReferenceDataManagement.Models;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Result;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Evaluator;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Specifications;
    using AlneDex.EvaluationManagement.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel> {
        
        #region Element Initialization Methods

        public virtual void InitializeCustomQueryResultGridElement() {
            // A non-null field means the grid was already built for this controller instance, so
            // later calls return without change.
            if ((_grdCustomQueryResultGrid == null)) {
                // A single empty wrapper is shared by the help text and the title.
                StringValueWrapper emptyValue = new StringValueWrapper("");
                this._grdCustomQueryResultGrid = new MVCViewDynamicGrid("EvaluationManagement.Evaluation.EvaluationSystemManagement.grdCustomQueryResultGrid");
                this._grdCustomQueryResultGrid.Controller = this;
                this._grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // A delegate rather than a value, so the grid reads whatever result node the model
                // holds when it is evaluated.
                this._grdCustomQueryResultGrid.ValueNode = (() => this.Model.CustomQueryResult);
                // Visibility is evaluated on demand, so the grid shows only while the model's
                // custom search mode is true.
                this._grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
                // The parent is read from the cell field at this moment, so that cell should be
                // initialized before this method runs.
                this._grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                this._grdCustomQueryResultGrid.HelpText = emptyValue;
                this._grdCustomQueryResultGrid.Title = emptyValue;
                // Columns are projected from the wrapped nodes now, not lazily, so they reflect
                // the model as it stands at initialization.
                this._grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(from vn in this.Model.CustomQueryColumns.Value
                                    select vn.Value);
                // A null result becomes an empty row list, so a grid with no query run yet still
                // renders.
                this._grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>((this.Model.CustomQueryResult.Value == null) ? Enumerable.Empty<QueryResultRowModel>() : from vn in this.Model.CustomQueryResult.Value
                                    select vn.Value);
                // Both paginators need the result's child count and more-nodes flag, so they are
                // created only when a result exists.
                if ((this.Model.CustomQueryResult.Value != null)) {
                    MVCViewNumberedPaginatorGrid reloadOnlyPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    reloadOnlyPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    reloadOnlyPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    reloadOnlyPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    reloadOnlyPaginator.PostBackTrigger.ControllerName = "EvaluationSystemManagement";
                    // The view arguments are captured once here and reused for every page request
                    // this trigger sends.
                    reloadOnlyPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(reloadOnlyPaginator);
                    MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginator.PostBackTrigger.ControllerName = "EvaluationSystemManagement";
                    gradualBindPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
                    // Both paginators are attached, but the gradual-bind one is active; the
                    // numbered one remains available for the paging-style switch.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
                    // The link field is set by this call, so it must run before the next line
                    // reads it.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // Only a present, enabled node gets an identifier; its name matches the grid's Id
                // so the node and the element line up.
                if ((!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled)) {
                    MVCViewElementNodeIdentifier newIdfier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    newIdfier.Name = "grdCustomQueryResultGrid";
                    this.Model.CustomQueryResult.NodeId = newIdfier;
                }
            }
        }
        #endregion
    }
}

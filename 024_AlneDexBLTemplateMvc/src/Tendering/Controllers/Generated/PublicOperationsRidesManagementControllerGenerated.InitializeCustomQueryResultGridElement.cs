/*
 * Builds, at most once per controller instance, the grid that shows the model's custom query
 * results and caches it in a field. The grid reads its rows, columns and visibility from the
 * model. When result data exists, it gets two paginators that post back to the same page-changing
 * action, plus a button to switch between them. The model's result node is then tagged with the
 * grid's id.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<Models.PublicOperationsRidesManagementModel>
    {
        #region Methods

        ///
        /// Custom Query Result
        ///
        public virtual void InitializeCustomQueryResultGridElement() {
            if (_grdCustomQueryResultGrid == null) {
                // One wrapper, holding an empty string, serves as both help text and title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextTitleValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("BusinessLine.Tendering.PublicOperationsRidesManagement.grdCustomQueryResultGrid");
                grdCustomQueryResultGrid.Controller = this;
                grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";

                // A delegate rather than a value, so the grid reads Model.CustomQueryResult
                // whenever it asks, not only now.
                grdCustomQueryResultGrid.ValueNode = delegate() { return Model.CustomQueryResult; };
                // Visibility is likewise evaluated on demand, so the grid shows only while custom
                // search mode is on.
                grdCustomQueryResultGrid.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return Model.CustomSearchMode.Value.Value; });

                grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grdCustomQueryResultGrid.HelpText = helpTextTitleValueWrapper;
                grdCustomQueryResultGrid.Title = helpTextTitleValueWrapper;

                // Columns and rows are unwrapped from their value nodes into the grid's own lists
                // here, at build time.
                grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                grdCustomQueryResultGrid.RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));

                // The field is assigned before the paginator block because the paginators and the
                // paging-style button are attached through it.
                _grdCustomQueryResultGrid = grdCustomQueryResultGrid;

                if (Model.CustomQueryResult.Value != null)
                {
                    // Both paginators receive the same child count and has-more flag, so they
                    // describe the same result set.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid numberedCustomQueryResultPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numberedCustomQueryResultPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    numberedCustomQueryResultPaginator.PostBackTrigger.AreaName = "Tendering";
                    numberedCustomQueryResultPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedCustomQueryResultPaginator.PostBackTrigger.ControllerName = "PublicOperationsRidesManagement";
                    // The view arguments are fetched separately for each trigger at build time.
                    numberedCustomQueryResultPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add(numberedCustomQueryResultPaginator);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid gradualCustomQueryResultPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualCustomQueryResultPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    gradualCustomQueryResultPaginator.PostBackTrigger.AreaName = "Tendering";
                    gradualCustomQueryResultPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualCustomQueryResultPaginator.PostBackTrigger.ControllerName = "PublicOperationsRidesManagement";
                    gradualCustomQueryResultPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add(gradualCustomQueryResultPaginator);
                    // The gradual paginator is added last and made active, so it is the default
                    // paging style.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualCustomQueryResultPaginator;

                    // This must run first: it fills
                    // _grdCustomQueryResultGridLnkLinkChangePagingStyle, which the next line
                    // reads.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier =
                        new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    identifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = identifier;
                }
            }
        }
        #endregion
    }
}

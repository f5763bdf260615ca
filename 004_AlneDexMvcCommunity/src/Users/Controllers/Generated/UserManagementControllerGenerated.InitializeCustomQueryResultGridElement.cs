/*
 * Builds, at most once per controller instance, the dynamic grid that shows the rows and columns
 * of a custom user query and links it to the model's query-result node. The grid's columns and
 * rows are copied from the model's value nodes when it is created. When a result exists, two
 * paginators are attached that post back to the same page action, with the gradual one active and
 * a link to switch between them. The model node then gets an identifier named after the grid so it
 * can be tied back to it.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Users.Models;

    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        public virtual void InitializeCustomQueryResultGridElement()
        {
            StringValueWrapper emptyString = new StringValueWrapper("");
            // The null check makes repeated calls reuse the grid, so columns, rows and paginators
            // reflect the model as it was on the first call.
            if (_grdCustomQueryResultGrid == null)
            {
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Users.UserManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                    ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode, Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(vn => vn.Value))
                    , RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode, Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(vn => vn.Value))                  };
                if (Model.CustomQueryResult.Value != null)
                {
                    // Both paginators get the same child-node count and "has more" flag, so
                    // switching paging style keeps the same result size.
                    MVCViewNumberedPaginatorGrid numberedPag = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numberedPag.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPag.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPag.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPag.PostBackTrigger.ControllerName = "UserManagement";
                    // Arguments are captured now, so both paginators post back the view arguments
                    // current at initialization.
                    numberedPag.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(numberedPag);
                    MVCViewGradualBindPaginatorGrid pag = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    pag.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pag.PostBackTrigger.AreaName = AREA_NAME;
                    pag.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    pag.PostBackTrigger.ControllerName = "UserManagement";
                    pag.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(pag);
                    // The numbered paginator is added first, but the gradual-bind one is made
                    // active, so results start in incremental loading.
                    _grdCustomQueryResultGrid.ActivePaginator = pag;
                    // This call sets the link field read on the next line, so it must come first.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // Only an enabled, non-null result node gets an identifier; otherwise its NodeId
                // is left as it was.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    nodeId.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeId;
                }
            }
        }
    }
}

// Stand-in for the product's own code (in no first-commit piece): the piece of the companies management's generated controller
// that builds its custom query grid (the results of a query builder folder), which piece .8 adds to the grid row, and the
// grid's link that changes its paging style, written as the other management screens of the area build theirs.
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Linq;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper(string.Empty);
                MVCViewDynamicGrid grid = new MVCViewDynamicGrid("Community.Companies.CompaniesManagement.grdCustomQueryResultGrid");
                grid.Controller = this;
                grid.Id = "grdCustomQueryResultGrid";
                grid.ValueNode = () => Model.CustomQueryResult;
                grid.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
                grid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                grid.HelpText = emptyString;
                grid.Title = emptyString;
                grid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                grid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
                _grdCustomQueryResultGrid = grid;
                if (Model.CustomQueryResult.Value != null)
                {
                    MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "CustomQueryResultGridGoToPage", ControllerName = "CompaniesManagement", Arguments = GetAllMvcViewArguments() };
                    _grdCustomQueryResultGrid.Paginators.Add(numbered);
                    MVCViewGradualBindPaginatorGrid gradual = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "CustomQueryResultGridGoToPage", ControllerName = "CompaniesManagement", Arguments = GetAllMvcViewArguments() };
                    _grdCustomQueryResultGrid.Paginators.Add(gradual);
                    _grdCustomQueryResultGrid.ActivePaginator = gradual;
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    Model.CustomQueryResult.NodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult) { Name = "grdCustomQueryResultGrid" };
                }
            }
        }

        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                StringValueWrapper text = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompaniesManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompaniesManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                    }),
                });
            }
        }
    }
}

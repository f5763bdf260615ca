/*
 * Builds the grid that shows custom query results for skin management on the first call, reading
 * columns, rows and visibility from the model. When a result is present, it attaches a numbered
 * paginator and a gradual-bind paginator, makes the gradual-bind one active, and wires up the
 * paging-style switch link. Last, if the result node is enabled, it tags that node with an
 * identifier named after the grid.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using MvcViewElementsDataDictionary = System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>;
    using MvcViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
    using MvcController = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
    using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers;

    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // The null check makes the method idempotent, so repeated calls reuse the grid already
            // in the field and never reread the model.
            if (_grdCustomQueryResultGrid == null)
            {
				var _aN = "";
				// One wrapper instance is shared by HelpText and Title, so both always show the
				// same text.
				var _helpText_item = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_aN);
				var _title_item = _helpText_item;

                
				_grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Administration.SkinManagement.grdCustomQueryResultGrid")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => Model.CustomQueryResult,
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = _helpText_item,
					Title = _title_item,
					ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value != null ? Model.CustomQueryResult.Value.Select(vn => vn.Value) : Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>())
				};
					// Paginators need the child count and more-rows flag from the result value, so
					// a null value leaves the grid with no paginators and no paging-style button.
					if (Model.CustomQueryResult.Value != null)
                {
					// Both paginators post back to the same action and controller, and each takes
					// the view arguments as they stand when it is built.
					var _prgCustomQueryResultGridPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
				_prgCustomQueryResultGridPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
				_prgCustomQueryResultGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
				_prgCustomQueryResultGridPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
				_prgCustomQueryResultGridPaginator.PostBackTrigger.ControllerName = "SkinManagement";
				_prgCustomQueryResultGridPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_prgCustomQueryResultGridPaginator);
					
				var _prgCustomQueryResultGridGradualBindPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
				_prgCustomQueryResultGridGradualBindPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
				_prgCustomQueryResultGridGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
				_prgCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
				_prgCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ControllerName = "SkinManagement";
				_prgCustomQueryResultGridGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_prgCustomQueryResultGridGradualBindPaginator);
					// The gradual-bind paginator is added second and becomes the active one, while
					// the numbered paginator stays available in the list.
					_grdCustomQueryResultGrid.ActivePaginator = _prgCustomQueryResultGridGradualBindPaginator;
					// The link initializer runs before its field is handed to the grid, so the
					// grid's button is set from that initializer's work.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
				_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
                
				if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					// The identifier is named with the grid's Id, which ties this model node to
					// this grid element.
					var _nIdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					_nIdCustomQueryResultGrid.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = _nIdCustomQueryResultGrid;
				}
            }

        }
    }
}

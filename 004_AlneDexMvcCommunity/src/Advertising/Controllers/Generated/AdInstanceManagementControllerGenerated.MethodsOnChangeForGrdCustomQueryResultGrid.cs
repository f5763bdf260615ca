/*
 * Builds the custom query result grid for the ad instance management view, once per controller
 * instance, and binds it to the model's custom query result node. Columns and rows come from the
 * model when the grid is built. Two paginators are attached, both posting back to the same page
 * action, with gradual binding as the active one. The result node is then tagged with an
 * identifier named after the grid.
 */
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using System.Linq;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated 
{
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{
		#region Methods OnChange for grdCustomQueryResultGrid

		public virtual void InitializeCustomQueryResultGridElement()
		{
			// The whole setup runs only while the field is unset, so later calls return without
			// rereading columns, rows or paging counts from the model.
			if (_grdCustomQueryResultGrid == null)
			{
					 //defining values for attributes
				StringValueWrapper emptyString = new StringValueWrapper("");
		
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Advertising.AdInstanceManagement.grdCustomQueryResultGrid");
				_grdCustomQueryResultGrid.Controller = this;
				_grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
				// Both the value node and the visibility are delegates, so they read the model
				// whenever the grid asks for them rather than once here.
				_grdCustomQueryResultGrid.ValueNode = () => { return Model.CustomQueryResult; };
				_grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CustomSearchMode.Value.Value;} );
				_grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				_grdCustomQueryResultGrid.HelpText = emptyString;
				_grdCustomQueryResultGrid.Title = emptyString;
				// Columns and rows are each set only when their model node holds a value;
				// otherwise the grid keeps whatever defaults it has.
				if (Model.CustomQueryColumns.Value != null)
					_grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(from vn in Model.CustomQueryColumns.Value select vn.Value);
				if (Model.CustomQueryResult.Value != null)
					_grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(from vn in Model.CustomQueryResult.Value select vn.Value);
				// Paging needs the result node's child count and more-rows flag, so the paginators
				// and the paging style switch are created only when results exist.
				if (Model.CustomQueryResult.Value != null)
				{
					var _grdCustomQueryResultGridPaginatorNumbered = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					_grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.AreaName = AREA_NAME;
					_grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					_grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.ControllerName = "AdInstanceManagement";
					// Each trigger gets the view arguments from its own call, taken at build time.
					_grdCustomQueryResultGridPaginatorNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_grdCustomQueryResultGridPaginatorNumbered);
					var _grdCustomQueryResultGridPaginatorGradualBind = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					_grdCustomQueryResultGridPaginatorGradualBind.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_grdCustomQueryResultGridPaginatorGradualBind.PostBackTrigger.AreaName = AREA_NAME;
					_grdCustomQueryResultGridPaginatorGradualBind.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					_grdCustomQueryResultGridPaginatorGradualBind.PostBackTrigger.ControllerName = "AdInstanceManagement";
					_grdCustomQueryResultGridPaginatorGradualBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_grdCustomQueryResultGridPaginatorGradualBind);
					// Both paginators stay in the list, so the paging style button can switch
					// between them; gradual binding is the one shown first.
					_grdCustomQueryResultGrid.ActivePaginator = _grdCustomQueryResultGridPaginatorGradualBind;
					// The link element must be built before its field is handed to the grid as the
					// paging style button.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// The identifier is attached only when the result node exists and is enabled.
				if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					var resultGrdCustomQueryResultGridIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					resultGrdCustomQueryResultGridIdentifier.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = resultGrdCustomQueryResultGridIdentifier;
				}
			}
		}
		#endregion
	}
}

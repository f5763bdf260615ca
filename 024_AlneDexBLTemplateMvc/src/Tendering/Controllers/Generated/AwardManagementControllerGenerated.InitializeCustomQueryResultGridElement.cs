/*
 * Lazily builds the grid that shows custom query results and caches it in
 * _grdCustomQueryResultGrid, so the model is read only on the first call. The grid takes its
 * columns and rows from the model, is visible while custom search mode is on, and sits in a form
 * table cell. When results exist, it gets a numbered and a gradual-bind paginator, both posting
 * back to the same go-to-page action, plus a link to switch paging style. An enabled result node
 * is then tagged with an identifier named after the grid.
 */
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
	{
		public virtual void InitializeCustomQueryResultGridElement()
		{
			if (_grdCustomQueryResultGrid == null)
			{
				var emptyString = new StringValueWrapper("");
				AwardManagementControllerGenerated controller = this;

				MVCViewDynamicGrid grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.AwardManagement.grdCustomQueryResultGrid")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => Model.CustomQueryResult,
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyString,
					Title = emptyString
				};

				// Columns and rows are unwrapped from their value nodes and put into CustomList
				// instances, while ValueNode stays a delegate over the model.
				grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel >(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel >(Model.CustomQueryResult.Value.Select(vn => vn.Value));
				
				// The field must be set here, before the paginators are built, because they are
				// handed _grdCustomQueryResultGrid rather than the local variable.
				controller._grdCustomQueryResultGrid = grdCustomQueryResultGrid;
				if (!Model.CustomQueryResult.Value.IsNull())
				{
					// Both paginators are built from the result's child count and has-more flag
					// and post back with every current view argument.
					var view1 = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger
							{
								AreaName = AREA_NAME,
								ActionName = "CustomQueryResultGridGoToPage",
								ControllerName = "AwardManagement",
								Arguments = 
										GetAllMvcViewArguments()
							}
					};
					_grdCustomQueryResultGrid.Paginators.Add(view1);

					var view = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger
							{
								AreaName = AREA_NAME,
								ActionName = "CustomQueryResultGridGoToPage",
								ControllerName = "AwardManagement",
								Arguments = 
										GetAllMvcViewArguments()
							}
					};
					_grdCustomQueryResultGrid.Paginators.Add(view);
					// The gradual-bind paginator is made active, and the link initialized next
					// becomes the grid's paging-style switch button.
					_grdCustomQueryResultGrid.ActivePaginator = view;

					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// Unlike the check above, this one tests the node itself rather than its value,
				// and also requires it to be enabled.
				if (!Model.CustomQueryResult.IsNull() && Model.CustomQueryResult.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier( Model.CustomQueryResult );
					nodeId.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = nodeId;
				}
			}
		}
	}
}

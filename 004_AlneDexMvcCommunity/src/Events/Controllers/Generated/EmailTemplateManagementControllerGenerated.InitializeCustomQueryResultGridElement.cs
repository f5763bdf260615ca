/*
 * Builds the grid that shows custom query results, once per controller instance, and stores it in
 * _grdCustomQueryResultGrid. Columns come from the model's CustomQueryColumns and rows from
 * CustomQueryResult. When a result exists, a numbered paginator and a gradual-bind paginator are
 * attached, both posting back to CustomQueryResultGridGoToPage with the current view arguments,
 * along with a button that switches between them. Finally the result node is given an identifier
 * named after the grid.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Community; 
using AlneDex.Mvc.Community.Events.Models; 

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// Later calls keep the first grid, so changes to the model afterwards do not rebuild
			// its columns or rows.
			if (object.ReferenceEquals(_grdCustomQueryResultGrid, null))
			{
				// A single empty wrapper serves as both help text and title.
				StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
				EmailTemplateManagementControllerGenerated currentUiController = this;
				MVCViewDynamicGrid viewElement = new MVCViewDynamicGrid("Community.Events.EmailTemplateManagement.grdCustomQueryResultGrid");

				viewElement.Controller = this;
				viewElement.Id = "grdCustomQueryResultGrid";
				viewElement.ValueNode = () => Model.CustomQueryResult;
				// The delegate is evaluated when visibility is read, so the grid follows the
				// current CustomSearchMode rather than its value at build time.
				viewElement.IsVisible = new DelegateValueWrapper<bool?>(
					() => Model.CustomSearchMode.Value.Value
				);
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				viewElement.HelpText = emptyValueWrapper;
				viewElement.Title = emptyValueWrapper;
				viewElement.ColumnDefinitions = 
				new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				// With no result value the grid gets an empty row list instead of failing on the
				// missing collection.
				viewElement.RowData = 
				new CustomList<QueryResultRowModel>(object.ReferenceEquals(Model.CustomQueryResult.Value, null)
					? Enumerable.Empty<QueryResultRowModel>()
					: Model.CustomQueryResult.Value.Select(vn => vn.Value));
				// The field is set before the paginator block because the paginator constructors
				// and the paging-style assignment read it.
				currentUiController._grdCustomQueryResultGrid = viewElement;
				if (!object.ReferenceEquals(Model.CustomQueryResult.Value, null))
				{			// Paginator generation
					// Paging state is taken from the result node: ChildNodesCount and
					// HasMoreChildNodes.
					MVCViewNumberedPaginatorGrid num_viewElement = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);

					num_viewElement.PostBackTrigger = new MVCViewElementPostBackTrigger();
					num_viewElement.PostBackTrigger.AreaName = AREA_NAME;
					num_viewElement.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					num_viewElement.PostBackTrigger.ControllerName = "EmailTemplateManagement";
					num_viewElement.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(num_viewElement);

					MVCViewGradualBindPaginatorGrid grad_viewElement = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);

					grad_viewElement.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grad_viewElement.PostBackTrigger.AreaName = AREA_NAME;
					grad_viewElement.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					grad_viewElement.PostBackTrigger.ControllerName = "EmailTemplateManagement";
					grad_viewElement.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(grad_viewElement);

					// Of the two paginators added, the gradual-bind one starts as active.
					_grdCustomQueryResultGrid.ActivePaginator = grad_viewElement; 

					// The link element must be initialized first so that its field is set before
					// being assigned as the switch button.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// The identifier is attached only to a result node that exists and is enabled.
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

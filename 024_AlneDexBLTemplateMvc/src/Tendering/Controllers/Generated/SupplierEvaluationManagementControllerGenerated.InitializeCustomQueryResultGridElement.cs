/*
 * Lazily builds the dynamic grid that shows custom query results, once per controller instance.
 * Its columns and rows are filled from the model's custom query column and result nodes. Its
 * visibility follows the custom search mode flag. When the results node has a value, the grid gets
 * a numbered paginator and a gradual-bind paginator, both posting back to the same page action.
 * The gradual-bind paginator starts active, and a link for switching paging style is attached. If
 * the results node is enabled, it is also tagged with an identifier named after the grid.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using AlneDex.BusinessItemLibrary.Mvc;



using System.Linq;

using System.Net.Mail;

using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.DataAccess;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;


using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Picker;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;








using Fenlalio.CommonLibrary.MetaModels.Forms;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// The grid is built only while the field is null, so later calls change nothing and do
			// not reread the model's columns or rows.
			if (_grdCustomQueryResultGrid == null)
			{
				// The same wrapper instance is used as both HelpText and Title, so changing its
				// text changes both.
				StringValueWrapper grdCustomQueryResultGridHelpText = new StringValueWrapper("");
				
				SupplierEvaluationManagementControllerGenerated me = this;
				
				// IsVisible and ValueNode are delegates, so the search mode flag and result node
				// are read when evaluated, not now; ColumnDefinitions and RowData take the node
				// values present at this point.
				me._grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.Tendering.SupplierEvaluationManagement.grdCustomQueryResultGrid")
				{
					Controller = this,Id = "grdCustomQueryResultGrid", ValueNode = () => Model.CustomQueryResult, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = grdCustomQueryResultGridHelpText, Title = grdCustomQueryResultGridHelpText,
					ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value))
				};

				if (Model.CustomQueryResult.Value != null)
				{
					// The paginator gets the result's child node count and whether more nodes
					// exist; its trigger carries all current view arguments so paging keeps the
					// rest of the view state.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid grdCustomQueryResultGridNPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					grdCustomQueryResultGridNPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdCustomQueryResultGridNPaginator.PostBackTrigger.AreaName = AREA_NAME;
					grdCustomQueryResultGridNPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					grdCustomQueryResultGridNPaginator.PostBackTrigger.ControllerName = "SupplierEvaluationManagement";
					grdCustomQueryResultGridNPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridNPaginator);
					
					
					// Uses the same count, more-flag and postback target as the numbered
					// paginator, so both page through the same action.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid grdCustomQueryResultGridGBPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					grdCustomQueryResultGridGBPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdCustomQueryResultGridGBPaginator.PostBackTrigger.AreaName = AREA_NAME;
					grdCustomQueryResultGridGBPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					grdCustomQueryResultGridGBPaginator.PostBackTrigger.ControllerName = "SupplierEvaluationManagement";
					grdCustomQueryResultGridGBPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridGBPaginator);

					// Gradual binding is the initial paging style; both paginators stay in
					// Paginators so the style link can switch between them.
					_grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridGBPaginator;

					// The link element must be initialized before its field is read, or the grid
					// would get whatever value the field held before.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;					
				}

				if (Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
				{
					// The identifier is named after the grid id and is set only when the result
					// node exists and is enabled.
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					identifier.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = identifier;
				}
			}
		}
	}
}

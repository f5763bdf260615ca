/*
 * Lazily builds the dynamic grid that shows custom query results, binding it to the model's result
 * node, column list and custom-search flag. When the result collection has a value, it attaches
 * two paginators that post back to the same go-to-page action, makes the gradual-bind one active,
 * and adds a link for switching paging style. Last, an enabled result node gets an identifier
 * named after the grid. The grid is stored in a field, so later calls reuse it.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	// Template Based Code
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel> {

		#region _grdCustomQueryResultGrid
		public virtual void InitializeCustomQueryResultGridElement() {
			// The grid is built only while the field is still null. Once it is set, later calls do
			// nothing, even if the model has changed since.
			if (_grdCustomQueryResultGrid == null) {
				// HelpText and Title share this one empty-string wrapper, so both start empty and
				// are backed by the same object.
				StringValueWrapper commonStringValueWrapper_L = new StringValueWrapper("");
				OpportunityDossierManagementControllerGenerated thisController_L = this;
				MVCViewDynamicGrid _CreatedgrdCustomQueryResultGridElement = new MVCViewDynamicGrid("BusinessLine.Tendering.OpportunityDossierManagement.grdCustomQueryResultGrid");
				_CreatedgrdCustomQueryResultGridElement.Controller = this;
				_CreatedgrdCustomQueryResultGridElement.Id = "grdCustomQueryResultGrid";
				// ValueNode and IsVisible are delegates, so they read Model when evaluated rather
				// than now. Visibility follows CustomSearchMode.
				_CreatedgrdCustomQueryResultGridElement.ValueNode = () => Model.CustomQueryResult;
				_CreatedgrdCustomQueryResultGridElement.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
				_CreatedgrdCustomQueryResultGridElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				_CreatedgrdCustomQueryResultGridElement.HelpText = commonStringValueWrapper_L;
				_CreatedgrdCustomQueryResultGridElement.Title = commonStringValueWrapper_L;
				// Columns and rows are built from the Value of each child node of the model's
				// column and result collections.
				_CreatedgrdCustomQueryResultGridElement.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				_CreatedgrdCustomQueryResultGridElement.RowData = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
				// The field is assigned before the paginator block because the code below works
				// through _grdCustomQueryResultGrid rather than the local variable.
				thisController_L._grdCustomQueryResultGrid = _CreatedgrdCustomQueryResultGridElement;
				// Paging is set up only when the result collection has a value. ChildNodesCount
				// and HasMoreChildNodes tell each paginator how many rows there are and whether
				// more remain.
				if (Model.CustomQueryResult.Value != null) {
					MVCViewNumberedPaginatorGrid _CreatedgrdCustomQueryResultGridNumberedPaginator = new MVCViewNumberedPaginatorGrid(
					 Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					_CreatedgrdCustomQueryResultGridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_CreatedgrdCustomQueryResultGridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
					_CreatedgrdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					_CreatedgrdCustomQueryResultGridNumberedPaginator.PostBackTrigger.ControllerName = "OpportunityDossierManagement";
					// Both paginators post to CustomQueryResultGridGoToPage on this controller
					// with the same set of view arguments.
					_CreatedgrdCustomQueryResultGridNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_CreatedgrdCustomQueryResultGridNumberedPaginator);
					MVCViewGradualBindPaginatorGrid _CreatedgrdCustomQueryResultGridGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(
					 Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					_CreatedgrdCustomQueryResultGridGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					_CreatedgrdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
					_CreatedgrdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					_CreatedgrdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.ControllerName = "OpportunityDossierManagement";
					_CreatedgrdCustomQueryResultGridGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_CreatedgrdCustomQueryResultGridGradualBindPaginator);
					// The gradual-bind paginator is the default. The numbered one remains in
					// Paginators for the change-paging-style link.
					_grdCustomQueryResultGrid.ActivePaginator = _CreatedgrdCustomQueryResultGridGradualBindPaginator;
					// This call must come first, because the next line reads the link from its
					// field.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// Only an enabled result node gets an identifier, and its name matches the grid
				// Id.
				if ((Model.CustomQueryResult != null) && Model.CustomQueryResult.IsEnabled) {
					MVCViewElementNodeIdentifier valueNodeIdentifierCustomQueryResult_L = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					valueNodeIdentifierCustomQueryResult_L.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = valueNodeIdentifierCustomQueryResult_L;
				}
			}
		}
		#endregion
	}	
}

/*
 * Lazily builds the dynamic grid that shows custom query results for the receipt management screen
 * and links it to the controller's model. The grid reads its rows from Model.CustomQueryResult and
 * its columns from Model.CustomQueryColumns, and is shown only while custom search mode is on.
 * When a result value exists, two paginators are attached. Both post page changes back to the
 * CustomQueryResultGridGoToPage action, and a paging-style link is wired in. An enabled result
 * node is then tagged with an identifier named after the grid.
 */
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataSource;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.CommonLibrary.Service;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
	{
		public virtual void InitializeCustomQueryResultGridElement()
		{			
			// The grid is cached in the field, so only the first call builds anything and later
			// calls leave it as it is.
			if (_grdCustomQueryResultGrid == null)
			{
				StringValueWrapper emptyString = new StringValueWrapper(string.Empty);
				_grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid(@"BusinessLine.Tendering.ReceiptManagement.grdCustomQueryResultGrid") {
					Controller = this,
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => Model.CustomQueryResult,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyString,
					Title = emptyString,
					ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(
                		from vn in Model.CustomQueryColumns.Value select vn.Value),
                	RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(
                		from vn in Model.CustomQueryResult.Value select vn.Value),
				};
				
				// Paging needs the result node's child count and more-rows flag, so paginators are
				// added only when a result value exists.
				if(Model.CustomQueryResult.Value != null)
				{
					// The numbered paginator gets the same count, more-rows flag, action and
					// arguments as the gradual one, so both page over the same data.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid _grdCustomQueryResultGridPgn1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid) {
						PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					};
					_grdCustomQueryResultGridPgn1.PostBackTrigger.AreaName = AREA_NAME;
					_grdCustomQueryResultGridPgn1.PostBackTrigger.ActionName = @"CustomQueryResultGridGoToPage";
					_grdCustomQueryResultGridPgn1.PostBackTrigger.ControllerName = @"ReceiptManagement";
					// Passing all view arguments lets the paging post-back carry the rest of the
					// view state with the requested page.
					_grdCustomQueryResultGridPgn1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_grdCustomQueryResultGridPgn1);
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid _grdCustomQueryResultGridPgn2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid) {
						PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					};
					_grdCustomQueryResultGridPgn2.PostBackTrigger.AreaName = AREA_NAME;
					_grdCustomQueryResultGridPgn2.PostBackTrigger.ActionName = @"CustomQueryResultGridGoToPage";
					_grdCustomQueryResultGridPgn2.PostBackTrigger.ControllerName = @"ReceiptManagement";
					_grdCustomQueryResultGridPgn2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(_grdCustomQueryResultGridPgn2);
					
					// Of the two paginators, the gradual-bind one starts active and the numbered
					// one stays available.
					_grdCustomQueryResultGrid.ActivePaginator=_grdCustomQueryResultGridPgn2;
					
					// The paging-style link is set up right before the grid receives it.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton= _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				
				// ReferenceEquals tests for a null reference directly, so any == overload on the
				// node type is bypassed.
				if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					MVCViewElementNodeIdentifier _grdCustomQueryResultGridNodeId =  new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					// The node identifier takes the same name as the grid's Id.
					_grdCustomQueryResultGridNodeId.Name="grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId=_grdCustomQueryResultGridNodeId;
				}

			}
		}
	}
	
}

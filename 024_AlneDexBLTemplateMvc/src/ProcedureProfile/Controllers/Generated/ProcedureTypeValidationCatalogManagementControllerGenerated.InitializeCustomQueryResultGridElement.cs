/*
 * Builds, once per controller instance, the dynamic grid that shows the custom query's result
 * columns and rows, visible only while the model's custom search mode is on. When the result node
 * holds a value, it attaches two paginators, one numbered and one gradual-binding, and points both
 * at the same go-to-page post-back action. It makes the gradual one active and wires the link that
 * switches between them. Last, if the result node is enabled, it stamps the node with an
 * identifier named after the grid.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Base.Exceptions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using static Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.WCF;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// This class contains initialization methods used by its MVC Controller. It is NOT recommended to modify this files
    /// because its content is likely to be overwritten if the Controller Model is modified and empty files are
    /// regenerated.
    /// 
    /// The MVC View Elements is defined here, and used by static and dynamic methods.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
	    public virtual void InitializeCustomQueryResultGridElement()
		{
        	// The null check means the grid, its paginators and the node identifier are built only
        	// on the first call; later calls keep the existing instance.
        	if (_grdCustomQueryResultGrid == null)
        	{
            	// One empty wrapper is shared by HelpText and Title, so both start empty and stay
            	// the same text.
            	StringValueWrapper valueWrapper = new StringValueWrapper("");
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.grdCustomQueryResultGrid") {
					Controller = this,
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => Model.CustomQueryResult,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = valueWrapper,
					Title = valueWrapper,
					ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value)),
				};
				if (Model.CustomQueryResult.Value != null)
				{
					// Both paginators get the same child count and more-nodes flag, so switching
					// style keeps the same paging position data.
					MVCViewNumberedPaginatorGrid paginatorGrid = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					paginatorGrid.PostBackTrigger.ControllerName = "ProcedureTypeValidationCatalogManagement";
					// Each trigger calls GetAllMvcViewArguments separately, so it carries the view
					// arguments current at this call.
					paginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(paginatorGrid);
					
					MVCViewGradualBindPaginatorGrid gradualBindingGrid = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					gradualBindingGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					gradualBindingGrid.PostBackTrigger.AreaName = AREA_NAME;
					gradualBindingGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					gradualBindingGrid.PostBackTrigger.ControllerName = "ProcedureTypeValidationCatalogManagement";
					gradualBindingGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(gradualBindingGrid);
					
					// The gradual-binding paginator is the default; the numbered one stays in the
					// list for switching.
					_grdCustomQueryResultGrid.ActivePaginator = gradualBindingGrid;
					
					// The link must be initialized here because its field is read on the next
					// line.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				
				if(!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					// The identifier name matches the grid Id, tying the model node to this grid.
					mvcViewElementNodeIdentifier.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = mvcViewElementNodeIdentifier;
				}	
			}	
		}		
	}
}

/*
 * Lazily builds and caches the grid element that shows custom query results on the ad campaign
 * management screen, binding its value, visibility, columns and rows to model nodes. When result
 * rows exist, it attaches a numbered and a gradual-bind paginator that both post back to the same
 * go-to-page action, makes the gradual one active, and hooks up a paging-style toggle link.
 * Finally it tags an enabled result node with an identifier carrying the grid's id.
 */
#pragma warning disable 1591

using System.Linq;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	
	
	/// <summary>
	///Controller AdCampaignManagementController
	///</summary>
	public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementModel>
	{

#region Members

#region Screen generators
		#region AdCampaignManagementScreen GenInitializeUIStructure

        /// <summary>
        /// Runs its body only while _grdCustomQueryResultGrid is null, so later calls reuse the
        /// first grid even if the model has changed since.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                // One wrapper instance serves as both HelpText and Title.
                var strEmpty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode and IsVisible are lambdas, so they read Model each time they are
                // evaluated rather than when the grid is built; visibility follows
                // Model.CustomSearchMode.Value.Value.
                var grid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Advertising.AdCampaignManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
                    HelpText = strEmpty,
                    Title = strEmpty
                };
                // Columns and rows are copied only when their node values are non-null; otherwise
                // those grid properties are left unset here.
                if (Model.CustomQueryColumns.Value != null)
                    grid.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select((vn) => vn.Value));
                if (Model.CustomQueryResult.Value != null)
                    grid.RowData =  new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select((vn) => vn.Value));
                // The field is set before the paginators are built because their constructors and
                // the following lines use _grdCustomQueryResultGrid.
                _grdCustomQueryResultGrid = grid;
                if (Model.CustomQueryResult.Value != null)
                {
                    
                    // Both paginators get the same ChildNodesCount and HasMoreChildNodes values
                    // and post back to CustomQueryResultGridGoToPage on AdCampaignManagement in
                    // AREA_NAME.
                    var paginatorNumGridAd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
	                paginatorNumGridAd.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
	                paginatorNumGridAd.PostBackTrigger.AreaName = AREA_NAME;
	                paginatorNumGridAd.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
	                paginatorNumGridAd.PostBackTrigger.ControllerName = "AdCampaignManagement";
	                // GetAllMvcViewArguments is called separately for each trigger.
	                paginatorNumGridAd.PostBackTrigger.Arguments = GetAllMvcViewArguments();
	                _grdCustomQueryResultGrid.Paginators.Add(paginatorNumGridAd);
	                
                    var paginatorGradBindGridAd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
	                paginatorGradBindGridAd.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
	                paginatorGradBindGridAd.PostBackTrigger.AreaName = AREA_NAME;
	                paginatorGradBindGridAd.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
	                paginatorGradBindGridAd.PostBackTrigger.ControllerName = "AdCampaignManagement";
	                paginatorGradBindGridAd.PostBackTrigger.Arguments = GetAllMvcViewArguments();
	                _grdCustomQueryResultGrid.Paginators.Add(paginatorGradBindGridAd);
	                
	                // The gradual-bind paginator becomes active; the numbered one stays in
	                // Paginators.
	                _grdCustomQueryResultGrid.ActivePaginator = paginatorGradBindGridAd;
	                // Must come before the next line, which reads
	                // _grdCustomQueryResultGridLnkLinkChangePagingStyle.
	                InitializeCustomQueryResultGridLinkChangePagingStyleElement();
	                 _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                
                // Unlike the paginator block, this does not require Value to be non-null; it needs
                // only an enabled result node.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    var nodeIdAd = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    nodeIdAd.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = nodeIdAd;
                }
                
            }
        }

		#endregion
#endregion

#endregion
	}
}

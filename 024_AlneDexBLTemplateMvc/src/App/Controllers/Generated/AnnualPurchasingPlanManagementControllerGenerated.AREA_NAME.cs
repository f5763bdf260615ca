/*
 * Lazily builds the grid that shows custom query results for the annual purchasing plan management
 * screen, binding its columns, rows and visibility to the model and hanging it under a table cell
 * field. When the result node holds a value, it attaches a numbered and a gradual-bind paginator
 * that both post back to the same go-to-page action, makes the gradual one active and wires in a
 * link for switching paging style. Finally, an enabled result node gets an identifier named after
 * the grid.
 */
#pragma warning disable 1591

using System.Linq;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Shared by AreaName and every post-back trigger below, so routing targets one area.
		/// </summary>
		private const string AREA_NAME = "App";

		#region Fields

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		#endregion

		#region Properties

		/// <summary>
		/// Models area name.
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		/// <summary>
		/// Models controller name.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return "AnnualPurchasingPlanManagement";
			}
		}
		#endregion

		#region Methods

		#region InitializeviewElements

		/// <summary>
		/// Initializes the element.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// The null check means repeated calls keep the first grid and skip all setup below.
			if(_grdCustomQueryResultGrid == null)
			{


				// One wrapper serves as both help text and title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// IsVisible is a delegate read when asked, so it follows CustomSearchMode at that
				// time. The parent cell field is read now, so it should already be initialized.
				// Columns and rows are built from the model's current nodes, each unwrapped to its
				// Value.
				_grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("BusinessLine.App.AnnualPurchasingPlanManagement.grdCustomQueryResultGrid")
				{
					Controller = this,
						Id = "grdCustomQueryResultGrid",
						ValueNode = () => Model.CustomQueryResult,
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
						HelpText = emptyStringValueWrapper,
						Title = emptyStringValueWrapper,
						ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)), RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value))
				};
				// Paginators are only attached when the result node has a value.
				if(Model.CustomQueryResult.Value != null)
				{
					var numberedPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
					{
						PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
						{
							AreaName = AREA_NAME,
							ActionName = "CustomQueryResultGridGoToPage",
							ControllerName = "AnnualPurchasingPlanManagement",
							Arguments = GetAllMvcViewArguments()
						}
					};
					// Both paginators take the result's child count and more-children flag, and
					// carry the current view arguments.
					_grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
					var gradualBindPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
					{
						PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
						{
							AreaName = AREA_NAME,
							ActionName = "CustomQueryResultGridGoToPage",
							ControllerName = "AnnualPurchasingPlanManagement",
							Arguments = GetAllMvcViewArguments()
						}
					};
					_grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
					// The gradual-bind paginator is added second but becomes the active one.
					_grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
					// The link must exist before it is assigned on the next line.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}


				// The node identifier is named to match the grid's Id.
				if(!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					var rowResultNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					rowResultNodeId.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = rowResultNodeId;
				}
			}
		}

		#endregion

		#endregion
	}
}

#pragma warning restore 1591

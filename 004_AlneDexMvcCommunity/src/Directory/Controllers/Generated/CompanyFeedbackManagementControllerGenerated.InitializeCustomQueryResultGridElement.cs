/*
 * Builds the grid that shows custom query results on the company feedback management screen, at
 * most once per controller instance. The grid takes its columns and rows from the model and is
 * visible only while custom search mode is on. When result rows exist, it gets two paginators that
 * post back to the same page-change action, with the gradual one active and a link to switch
 * between them. Last, the model's result node is tagged with an identifier named after the grid.
 */
#pragma warning disable 1591
#pragma warning restore 1591
using System;
using System.Linq;
using any = System.Object;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controller;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Directory.Controllers.Generated;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
	/// <summary>
	/// Controller class for company feedback management.
	/// </summary>	
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
	{

		/// <summary>
		/// Initializes grdCustomQueryResultGrid element.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement() {
			// One wrapper instance serves as both the help text and the title.
			var emptyString = new StringValueWrapper("");
			// Later calls leave the existing grid as it is, even if the model has changed since.
			if(this._grdCustomQueryResultGrid == null){
				// Visibility is a delegate, so custom search mode is read each time it is
				// evaluated, not fixed here.
				var grid = new MVCViewDynamicGrid("Community.Directory.CompanyFeedbackManagement.grdCustomQueryResultGrid") {Controller = this, Id = "grdCustomQueryResultGrid", ValueNode = () => Model.CustomQueryResult, IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), ParentElement=   this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText =   emptyString, Title =   emptyString};
				// Columns are set whether or not there are any result rows.
				grid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				// With no result, RowData is left unset and no paginators are added below.
				if(Model.CustomQueryResult.Value != null)
					grid.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
				// The field is set before paging setup, because the paginators and the
				// change-style link use it.
				this._grdCustomQueryResultGrid = grid;
				if(Model.CustomQueryResult.Value != null){
					// Both paginators get the same node count and more-nodes flag from the result.
					var pagNumbered = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
					pagNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger() {AreaName = AREA_NAME, ActionName = "CustomQueryResultGridGoToPage", ControllerName = "CompanyFeedbackManagement", Arguments = GetAllMvcViewArguments()};
					this._grdCustomQueryResultGrid.Paginators.Add(pagNumbered);
					var pagGradual = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
					pagGradual.PostBackTrigger = new MVCViewElementPostBackTrigger() {AreaName = AREA_NAME, ActionName = "CustomQueryResultGridGoToPage", ControllerName = "CompanyFeedbackManagement", Arguments = GetAllMvcViewArguments()};
					this._grdCustomQueryResultGrid.Paginators.Add(pagGradual);
					// Gradual paging is the default, and the numbered paginator is the
					// alternative.
					this._grdCustomQueryResultGrid.ActivePaginator = pagGradual;
					// This must run first, since it fills the link field that is read on the next
					// line.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// The identifier goes only on a node that exists and is enabled.
				if(!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled){
					var identifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
					identifier.Name = "grdCustomQueryResultGrid";
					Model.CustomQueryResult.NodeId = identifier;
				}
			}
		}
	}
}

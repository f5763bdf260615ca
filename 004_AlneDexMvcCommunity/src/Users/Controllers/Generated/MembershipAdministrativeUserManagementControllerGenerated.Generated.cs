/*
 * Lazily builds the dynamic grid that shows custom query results, as part of an abstract partial
 * controller. The grid takes its columns and rows from the model's CustomQueryColumns and
 * CustomQueryResult nodes, and it shows only while the model's CustomSearchMode is true. When a
 * result value exists, numbered and gradual-bind paginators are attached. Both post back to the
 * CustomQueryResultGridGoToPage action, and the gradual one is active. An enabled result node is
 * then tagged with an identifier named after the grid.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts.Proxies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Users.Controllers;

#region AlneDex

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Represent abstract controller class MembershipAdministrativeUserManagementControllerGenerated.
	/// </summary>
	/// <remarks>
	/// This entire code was auto-generated from Admin.MVC application.
	/// 
	/// NOTE: Don't make changes to this document as all change will be overwritten with next code generation.
	/// </remarks>
	public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
	{
		#region Generated Methods

		/// <summary>
		/// Initialize CustomQueryResultGrid view element.
		/// </summary>
		/// <remarks>
		/// This entire code was auto-generated from Admin.MVC application.
		/// 
		/// NOTE: Don't make changes to this document as all change will be overwritten with next code generation.
		/// </remarks>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// The null check means the grid and its paginators are built only on the first call.
			// Later calls leave the existing instance and its column and row lists as they are.
			if (_grdCustomQueryResultGrid == null)
			{
				// One wrapper instance serves as both HelpText and Title.
				var helpText = new StringValueWrapper("");
				
				// ValueNode and IsVisible are delegates, so they read the model each time they are
				// evaluated. ColumnDefinitions and RowData are built here from the node values as
				// they stand now.
				_grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Users.MembershipAdministrativeUserManagement.grdCustomQueryResultGrid") { Controller = this, Id = "grdCustomQueryResultGrid", ValueNode = () => Model.CustomQueryResult, IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = helpText, Title = helpText,
					ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value)) };

				// Paging needs the result's ChildNodesCount and HasMoreChildNodes, so paginators
				// are only added when a result value exists.
				if (Model.CustomQueryResult.Value != null)
				{
					var grdCustomQueryResultGridPageNavPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);

					// Both paginators get triggers with the same area, action, controller and
					// current view arguments. Either paging style therefore posts back to the same
					// action.
					grdCustomQueryResultGridPageNavPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdCustomQueryResultGridPageNavPaginator.PostBackTrigger.AreaName = AREA_NAME;
					grdCustomQueryResultGridPageNavPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					grdCustomQueryResultGridPageNavPaginator.PostBackTrigger.ControllerName = "MembershipAdministrativeUserManagement";
					grdCustomQueryResultGridPageNavPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

					_grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridPageNavPaginator);

					var grdCustomQueryResultGridScrollBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);

					grdCustomQueryResultGridScrollBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					grdCustomQueryResultGridScrollBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
					grdCustomQueryResultGridScrollBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					grdCustomQueryResultGridScrollBindPaginator.PostBackTrigger.ControllerName = "MembershipAdministrativeUserManagement";
					grdCustomQueryResultGridScrollBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

					_grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridScrollBindPaginator);
					// The gradual-bind paginator is made active, while the numbered one stays in
					// Paginators.
					_grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridScrollBindPaginator;

					// The link element is initialized here, before the next line assigns it as the
					// grid's ChangePagingStyleButton.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}

				// ReferenceEquals tests the node reference itself, so any overloaded equality on
				// the node type is not involved. Disabled nodes get no identifier.
				if (!Object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
				{
					// The identifier's Name matches the grid's Id, which ties the model node to
					// this grid element.
					var validationIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult) { Name = "grdCustomQueryResultGrid" };
					Model.CustomQueryResult.NodeId = validationIdentifier;
				}
			}
		}

		#endregion
	}
}

#endregion

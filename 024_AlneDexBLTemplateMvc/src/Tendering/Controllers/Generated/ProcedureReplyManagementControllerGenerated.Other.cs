/*
 * Builds the dynamic grid that shows custom query results and stores it in a controller field, so
 * it is created only once. Its columns and rows come from the model, and it is shown only while
 * custom search mode is on. When result data exists, it gets two paginators and a button that
 * switches between them; both paginators post back to the CustomQueryResultGridGoToPage action. If
 * the result node is enabled, it is also given a node identifier. The model and the parent table
 * cell should be ready before the first call.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Utils;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.BI.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class. Do not change.
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Other

        /// <summary>
        /// Base view generated code.
        /// </summary>
		public virtual void InitializeCustomQueryResultGridElement(
			)
		{
			// Once the field is set, later calls do nothing, so the grid keeps the columns and
			// rows taken from the model on the first call.
			if (this._grdCustomQueryResultGrid == null)
			{
				// One empty wrapper is used for both HelpText and Title, so the grid starts with a
				// blank title and help text.
				var Const__NEW_ELEMENT_HELP_TEXT__ = new StringValueWrapper("");

				// ValueNode and IsVisible are lambdas that read the model each time they are
				// called. ColumnDefinitions and RowData, by contrast, are filled right here from
				// the node values.
				this._grdCustomQueryResultGrid = new MVCViewDynamicGrid
					(
						"BusinessLine.Tendering.ProcedureReplyManagement.grdCustomQueryResultGrid"
					)
				{
					Controller = this, /*Tendering.Controllers.Generated.ProcedureReplyManagementControllerGenerated*/
					Id = "grdCustomQueryResultGrid",
					ValueNode = () => this.Model.CustomQueryResult/*grdCustomQueryResultGrid*/,
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CustomSearchMode.Value.Value), /*CustomSearchMode*/
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, /*tblFormTrGridRowTdCell1*/
					HelpText = Const__NEW_ELEMENT_HELP_TEXT__,
					Title = Const__NEW_ELEMENT_HELP_TEXT__,
					ColumnDefinitions = new CustomList<QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
					RowData = new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(vn => vn.Value))
				};

				#region Paginators

				if (this.Model.CustomQueryResult.Value != null)
				{
					// The numbered and gradual paginators get the same child count, has-more flag,
					// grid and postback target. They differ only in how paging is shown.
					var grdCustomQueryResultGridPaginatorNumbered = new MVCViewNumberedPaginatorGrid(
						this.Model.CustomQueryResult.Value.ChildNodesCount,
						this.Model.CustomQueryResult.Value.HasMoreChildNodes,
						this._grdCustomQueryResultGrid)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "CustomQueryResultGridGoToPage",
							ControllerName = "ProcedureReplyManagement",
							Arguments = GetAllMvcViewArguments()
						},
					};
					// The numbered paginator is added first, so it comes before the gradual one in
					// the Paginators list.
					this._grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridPaginatorNumbered);

					var grdCustomQueryResultGridPaginatorGradual = new MVCViewGradualBindPaginatorGrid(
						this.Model.CustomQueryResult.Value.ChildNodesCount,
						this.Model.CustomQueryResult.Value.HasMoreChildNodes,
						this._grdCustomQueryResultGrid)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger()
						{
							AreaName = AREA_NAME,
							ActionName = "CustomQueryResultGridGoToPage",
							ControllerName = "ProcedureReplyManagement",
							Arguments = GetAllMvcViewArguments()
						}
					};
					this._grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridPaginatorGradual);

					// The gradual paginator is active by default. The change-paging-style button
					// lets the user switch to the numbered one.
					this._grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridPaginatorGradual;

					//view element - Dynamic Result Grid Link Change Paging Style
					InitializeCustomQueryResultGridLinkChangePagingStyleElement
						(
							
						);
					// The init call just before this line must run first, because it is what fills
					// the link field used here.
					this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}


				#endregion Paginators

				#region NodeIdentifiers

				// The node gets an identifier only when it exists and is enabled. Otherwise any
				// NodeId it already has is left unchanged.
				if (!ReferenceEquals(this.Model.CustomQueryResult, null)
					&& this.Model.CustomQueryResult.IsEnabled)
				{
					var nodeId_grdCustomQueryResultGrid = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
					// The identifier is named after the grid's Id, which ties the model node to
					// this grid element.
					nodeId_grdCustomQueryResultGrid.Name = "grdCustomQueryResultGrid";
					this.Model.CustomQueryResult.NodeId = nodeId_grdCustomQueryResultGrid;
				}


				#endregion NodeIdentifiers
			}
		}

        #endregion Other
    }
}

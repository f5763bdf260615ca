/*
 * Moves screen state between the procedure profile instance service and the management model, and
 * from the model into the page's result grids and title elements. FillModel copies each field the
 * init response actually carries into the model and then hands off to OnAfterFillModel.
 * FillInitModelRequestMessage builds the matching init request from the current perspective, user,
 * screen code and query parameters. Both grid-state methods read the same model fields,
 * CurrentPagingStyle and PageNumber, so the main result grid and the custom query grid follow one
 * paging state. The title methods either blank the title spans or write the title row and friendly
 * search text straight into the HTTP response.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated 
{ 	
	using System;
	using System.Web.Mvc;
	using System.Web.UI;
	
	using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Archive.Models;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.FilteringQueryBlock.Controls;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controls.Grid;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Parsing;
    using Fenlalio.CommonLibrary.MvcBase.Streaming;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Descriptors.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using Fenlalio.CommonLibrary.MvcLib.ActiveFilteringMessagesManager;
	using AlneDex.BLTemplate.Group;
    using AlneDex.CommonBusiness.Mvc.Common.Services;
    
	using AlneDex.BLTemplate.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Mvc.Security;
    
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	{ 
		#region : Generated - NoPartialNeeded :  
		
		#region : FillModels :
		
		/// <summary>
		/// Copies a response field only when it holds data: a non-null object, a non-empty
		/// collection, or a nullable with HasValue. A field that fails its test keeps whatever the
		/// model already held, so a partial response updates only part of the model. Each copied
		/// field gets the same object in Value and OriginalValue, so right after filling they
		/// match.
		/// </summary>
		protected virtual void FillModel(InitProcedureProfileInstanceManagementModelResponseMessage resp)
		{
			// An empty list is treated like null. If the service returns zero matches, the model
			// keeps its earlier MatchingResult rather than being cleared.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter receives the model's current value along with the response data, not
				// just the response data.
				Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			
			// A null flag in the response is skipped rather than copied. For example, if
			// DisplayAdvancedParams was true and the response carries null, it stays true.
			if (resp.DisplayAdvancedParams.HasValue == true)
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			
			if (resp.SearchExecuted.HasValue == true)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
			
			if (resp.PageNumber.HasValue == true)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			
			if (resp.StartIndex.HasValue == true)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			
			if (resp.EndIndex.HasValue == true)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			
			if (resp.CurrentPagingStyle.HasValue == true)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
			
			if (resp.CustomSearchMode.HasValue == true)
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
			
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			
			// Runs after every field has been considered, so any override sees the filled model.
			// It also runs when the response carried nothing at all.
			OnAfterFillModel();
		}
		#endregion
				
		#region : FillInitModelRequestMessage :
		
		protected virtual void FillInitModelRequestMessage(InitProcedureProfileInstanceManagementModelRequestMessage req)
		{
			// A fresh parameters object is created before FillQueryParameters runs, so the query
			// values come only from that call and nothing is reused from an earlier request.
			req.InitialSearchParameters = new ProcedureProfileInstanceIndexedSearchQueryParametersDataContract();
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;
			
			this.FillQueryParameters(req.InitialSearchParameters);
			
			// Only the Index init action is named on the request. Any other init action leaves
			// ControllerInitActionName at its default.
			if (this.Model.InitAction == ProcedureProfileInstanceManagementInitActionEnum.Index)
				req.ControllerInitActionName = ProcedureProfileInstanceManagementInitActionEnum.Index.ToString();
		}
		#endregion
		
		#region : Refresh Views :
		
		/// <summary>
		/// Pushes the model's paging style and page onto the main result grid.
		/// </summary>
		public virtual void SetGridState()
		{
			// The style is applied only when it equals one of the two known paginator styles. A
			// null or any other value leaves the grid's style as it was.
			if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.BasicPagination && Model.CurrentPagingStyle.Value != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.BasicPagination);
			}
			else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.PaginationWithTabs && Model.CurrentPagingStyle.Value != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PaginationWithTabs);
			}
			
			// The page is set only when the model has a page number and the grid currently has an
			// active paginator. Page size comes from the DefaultGridPageSize app setting on every
			// call, and int.Parse throws if that setting is missing or not an integer.
			if (Model.PageNumber.Value != null && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				// The first Value is the nullable page number, already checked non-null above; the
				// second unwraps it to an int.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Same rules as SetGridState, but applied to the custom query result grid. Because both
		/// methods read the same model fields, whichever grid is refreshed shows the same page and
		/// style.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.BasicPagination && Model.CurrentPagingStyle.Value != null)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.BasicPagination);
			}
			else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.PaginationWithTabs && Model.CurrentPagingStyle.Value != null)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PaginationWithTabs);
			}
			
			if (Model.PageNumber.Value != null && this._grdCustomQueryResultGrid.ActivePaginator != null)
			{
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Gives each of the four title spans a new empty text wrapper, dropping any earlier
		/// filtering, search or grid-end title text.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		/// <summary>
		/// Writes directly to the response output rather than returning a view, rendering the title
		/// row first and the search friendly text second, in that order.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
		#endregion
		
		#endregion
	}
} 

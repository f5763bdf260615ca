/*
 * Helpers for the TSA rules management screen that move data between the init service contract and
 * the screen model, then push model state onto the grids and title elements. FillModel copies each
 * response field that is present into both Value and OriginalValue of the matching model property,
 * then calls OnAfterFillModel. FillInitModelRequestMessage builds the request for that service
 * from the model and the current user. SetGridState and SetCustomSearchGridState read
 * CurrentPagingStyle and PageNumber from the model, so they show values from FillModel only when
 * it has run first. CleanUpTitleFields resets the title spans, and RenderTitleFields writes the
 * title markup straight to the response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcBase.Configuration;



using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using System.Configuration;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
	{
		#region Utility Methods
		/// <summary>
		/// A field that is null in the response is skipped, so the model keeps its earlier value
		/// instead of being cleared; after a copy, Value and OriginalValue hold the same value.
		/// </summary>
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tsaproxy.InitTSARulesManagementModelResponseMessage resp)
		{
			// A list with Count 0 counts as absent, so an empty MatchingResult leaves the model's
			// current rows in place.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				Model.MatchingResult.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				// The cast throws InvalidCastException if SearchCriteria.Value holds another model
				// type; a null value casts to null and is passed to Transform as null.
				Model.SearchCriteria.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(((TSARuleIndexedSearchQueryParametersModel)Model.SearchCriteria.Value), resp.SearchCriteria);
				
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			if (resp.DisplayAdvancedParams != null)
				{
					// Inside the null guard the conditional always takes the Convert.ToBoolean
					// branch.
					Model.DisplayAdvancedParams.Value = (resp.DisplayAdvancedParams == null) ? default(bool?) : Convert.ToBoolean(resp.DisplayAdvancedParams);
					
					Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
				}
			if (resp.SearchExecuted != null)
				{
					Model.SearchExecuted.Value = (resp.SearchExecuted == null) ? default(bool?) : Convert.ToBoolean(resp.SearchExecuted);
					
					Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
				}
			if (resp.PageNumber != null)
				{
					// PageNumber is later read by both grid state methods as the paginator's
					// current page.
					Model.PageNumber.Value = (resp.PageNumber == null) ? default(int?) : Convert.ToInt32(resp.PageNumber);
					
					Model.PageNumber.OriginalValue = Model.PageNumber.Value;
				}
			if (resp.StartIndex != null)
				{
					Model.StartIndex.Value = (resp.StartIndex == null) ? default(int?) : Convert.ToInt32(resp.StartIndex);
					
					Model.StartIndex.OriginalValue = Model.StartIndex.Value;
				}
			if (resp.EndIndex != null)
				{
					Model.EndIndex.Value = (resp.EndIndex == null) ? default(int?) : Convert.ToInt32(resp.EndIndex);
					
					Model.EndIndex.OriginalValue = Model.EndIndex.Value;
				}
			
			if (resp.CurrentPagingStyle != null)
			{
			
			    // The paging style is copied without conversion; SetGridState maps 0 and 1 to
			    // paginator styles.
			    Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;

			}
			if (resp.CustomSearchMode != null)
				{
					Model.CustomSearchMode.Value = (resp.CustomSearchMode == null) ? default(bool?) : Convert.ToBoolean(resp.CustomSearchMode);
					
					Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
				}
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				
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
			
			// Runs after every field has been processed, even when the response carried nothing to
			// copy.
			OnAfterFillModel();
		}
		
		/// <summary>
		/// InitialSearchParameters must be created before FillQueryParameters, which fills that new
		/// object rather than allocating one.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tsaproxy.InitTSARulesManagementModelRequestMessage req)
		{
			req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchQueryParametersDataContract(); 
			// The perspective is sent by enum name, for example LastModified becomes
			// "LastModified".
			req.PerpectiveName = Model.CurrentPerspective.ToString();
		req.LoggedUserCode = this.CurrentUserContext.UserCode;
		req.ControllerScreenCode = this.ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);
			// Only the Index init action sets ControllerInitActionName; for any other action the
			// request keeps whatever value that property already had.
			if(Model.InitAction == TSARulesManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = TSARulesManagementInitActionEnum.Index.ToString();
			}
			
		}
		
		public virtual void SetGridState()
		{
			// Value 0 selects the classic list and 1 the Google style; any other value, or null,
			// leaves the grid's current style unchanged.
			if (Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.ClassicList);
			}
			else if (Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GoogleStyle);
			}
			// The page is applied only when the model has a page number and the grid has an active
			// paginator; otherwise the paginator keeps its own page and size.
			if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on each call;
				// int.Parse throws ArgumentNullException if the key is missing and FormatException
				// if it is not an integer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
			// In the LastModified perspective, sort headers are turned off on every column, so the
			// grid keeps the order the rows arrive in.
			if (Model.CurrentPerspective == TSARulesManagementPerspectiveEnum.LastModified)
				{
					foreach (var col in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
					{
						col.DisplayOrderBy = false;
					}
				}
		}
		
		
		/// <summary>
		/// Applies the same paging style and page rules as SetGridState to the custom query result
		/// grid, without the perspective step that turns off sorting.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (Model.CurrentPagingStyle.Value == 0)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.ClassicList);
			}
			else if (Model.CurrentPagingStyle.Value == 1)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GoogleStyle);
			}
			
			if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// Shares the DefaultGridPageSize setting with the main grid, so both grids always
				// use the same page size.
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		

		public virtual void CleanUpTitleFields()
		{
			//Clean text in title
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			// Each span gets a new StringValueWrapper, which replaces its previous text object.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void RenderTitleFields()
		{
			//Writing respective info in title to the grid
			using( HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{ 
				// The title cell is rendered before the search friendly text, so in the response
				// the title comes first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
		#endregion Utility Methods
	}
}

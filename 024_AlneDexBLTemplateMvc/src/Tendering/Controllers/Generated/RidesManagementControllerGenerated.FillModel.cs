/*
 * Copies an init response into the screen model, builds the init request from the model, and
 * pushes the model's paging state into the two result grids. FillModel takes each response field
 * that is present, meaning non-null, holding a value, or a non-empty list. It converts complex
 * fields through the adapters, stores each result as both Value and OriginalValue, and then calls
 * OnAfterFillModel. FillInitModelRequestMessage fills the request from the current perspective,
 * the user context, the screen code and the query parameters. The two grid-state methods read
 * CurrentPagingStyle and PageNumber from the model, so they apply whatever the model holds when
 * they are called.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Mvc.Community.Rides.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.Common.Models;
    
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase                                                     <RidesManagementModel>
    {
		/// <summary>
		/// Any field missing from the response leaves the model's current value untouched. An empty
		/// list is treated like null, so an empty result list never clears a list already in the
		/// model. After each copy, Value and OriginalValue start out equal.
		/// </summary>
		protected virtual void FillModel(InitRidesManagementModelResponseMessage resp)
		{
						if (resp.MatchingResult!=null&&resp.MatchingResult.Count>0)
						{
							Model.MatchingResult.Value=RidesModelsAdapter.Transform(Model.MatchingResult.Value,resp.MatchingResult); 
							Model.MatchingResult.OriginalValue=Model.MatchingResult.Value;	
						}
					
						if (resp.SearchCriteria!=null)
						{
							Model.SearchCriteria.Value=RidesModelsAdapter.Transform(Model.SearchCriteria.Value,resp.SearchCriteria); 
							Model.SearchCriteria.OriginalValue=Model.SearchCriteria.Value;	
						}
					
						
						// Nullable scalars are copied only when HasValue is true. For example, a
						// response with PageNumber null keeps the model's previous page instead of
						// resetting it.
						if (resp.DisplayAdvancedParams.HasValue)
						{
							Model.DisplayAdvancedParams.Value=resp.DisplayAdvancedParams; 
							Model.DisplayAdvancedParams.OriginalValue=Model.DisplayAdvancedParams.Value;
						}
				
						
						if (resp.SearchExecuted.HasValue)
						{
							Model.SearchExecuted.Value=resp.SearchExecuted; 
							Model.SearchExecuted.OriginalValue=Model.SearchExecuted.Value;
						}
				
						
						if (resp.PageNumber.HasValue)
						{
							Model.PageNumber.Value=resp.PageNumber; 
							Model.PageNumber.OriginalValue=Model.PageNumber.Value;
						}
				
						
						if (resp.StartIndex.HasValue)
						{
							Model.StartIndex.Value=resp.StartIndex; 
							Model.StartIndex.OriginalValue=Model.StartIndex.Value;
						}
				
						
						if (resp.EndIndex.HasValue)
						{
							Model.EndIndex.Value=resp.EndIndex; 
							Model.EndIndex.OriginalValue=Model.EndIndex.Value;
						}
				
					
						if (resp.CurrentPagingStyle.HasValue)
						{
							Model.CurrentPagingStyle.Value=resp.CurrentPagingStyle; 
							Model.CurrentPagingStyle.OriginalValue=Model.CurrentPagingStyle.Value;
						}
					
						
						if (resp.CustomSearchMode.HasValue)
						{
							Model.CustomSearchMode.Value=resp.CustomSearchMode; 
							Model.CustomSearchMode.OriginalValue=Model.CustomSearchMode.Value;
						}
				
						
						// SelectedFolder and the lists below go through CommonModelsAdapter, while
						// the custom query fields further down use QuerybuilderModelsAdapter.
						if (resp.SelectedFolder!=null)
						{
							Model.SelectedFolder.Value=CommonModelsAdapter.Transform(Model.SelectedFolder.Value,resp.SelectedFolder); 
							Model.SelectedFolder.OriginalValue=Model.SelectedFolder.Value;	
						}
					
						
						// Only null is tested here, so an empty string from the response still
						// overwrites the model's text.
						if (resp.CategoryCodeText!=null)
						{
							Model.CategoryCodeText.Value=resp.CategoryCodeText; 
							Model.CategoryCodeText.OriginalValue=Model.CategoryCodeText.Value;
						}
					
					
						if (resp.CategoryCodeAutoCompleteDatasource!=null&&resp.CategoryCodeAutoCompleteDatasource.Count>0)
						{
							Model.CategoryCodeAutoCompleteDatasource.Value=CommonModelsAdapter.Transform(Model.CategoryCodeAutoCompleteDatasource.Value,resp.CategoryCodeAutoCompleteDatasource); 
							Model.CategoryCodeAutoCompleteDatasource.OriginalValue=Model.CategoryCodeAutoCompleteDatasource.Value;	
						}
					
						if (resp.ExtraFolders!=null&&resp.ExtraFolders.Count>0)
						{
							Model.ExtraFolders.Value=CommonModelsAdapter.Transform(Model.ExtraFolders.Value,resp.ExtraFolders); 
							Model.ExtraFolders.OriginalValue=Model.ExtraFolders.Value;	
						}
					
					
						if (resp.CustomQueryResult!=null&&resp.CustomQueryResult.Count>0)
						{
							Model.CustomQueryResult.Value=QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,resp.CustomQueryResult); 
							Model.CustomQueryResult.OriginalValue=Model.CustomQueryResult.Value;	
						}
					
						if (resp.CustomQueryColumns!=null&&resp.CustomQueryColumns.Count>0)
						{
							Model.CustomQueryColumns.Value=QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value,resp.CustomQueryColumns); 
							Model.CustomQueryColumns.OriginalValue=Model.CustomQueryColumns.Value;	
						}
					

			
			
			// Runs after all copying, even when the response supplied no fields at all.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitRidesManagementModelRequestMessage req)
		{
			// A fresh parameters object is created on every call and then filled by
			// FillQueryParameters below.
			req.InitialSearchParameters=new AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract();
			// Sends the perspective enum member's name, produced by ToString, rather than its
			// numeric value.
			req.PerpectiveName=Model.CurrentPerspective.ToString();
			req.LoggedUserCode=CurrentUserContext.UserCode;
			req.ControllerScreenCode=ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);
			// ControllerInitActionName is set only for the Index init action. For any other action
			// it is left unset on the request.
			if (Model.InitAction==AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName=AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementInitActionEnum.
				Index.ToString();
			}
		}
		
		public virtual void SetGridState()
		{
			// The model keeps the paging style as an int, so it is compared against the enum cast
			// to int. Values other than None and Ajax leave the grid's paging style unchanged.
			if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.None)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.None);
			}
			else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Ajax)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Ajax);
			}
			// The page is applied only when the model has a page number and the grid already has
			// an active paginator.
			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size is reread from the DefaultGridPageSize app setting on each call.
				// Int32.Parse throws if the setting is missing or is not an integer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// The LastModified perspective turns off ordering on every header column. Other
			// perspectives leave DisplayOrderBy as the columns already have it.
			if (Model.CurrentPerspective == RidesManagementPerspectiveEnum.LastModified)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					headerColumn.DisplayOrderBy = false;
				}
			}
		}
		
		/// <summary>
		/// Applies the same paging logic to the custom query result grid, but with no
		/// perspective-based change to its header columns.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.None)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.None);
			}
			else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Ajax)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Ajax);
			}
			if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
	}
    
}

/*
 * Moves screen state between the ad-instance management model, the service messages and the result
 * grids. FillInitModelRequestMessage builds the init request from the current perspective, user,
 * screen code and query parameters. FillModel copies the init response back into the model and
 * then runs the OnAfterFillModel hook. SetGridState and SetCustomSearchGridState push the model's
 * paging style and page number into the main result grid and the custom query grid.
 * CleanUpTitleFields resets the title spans, and RenderTitleFields writes the title row and search
 * text straight to the HTTP response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using AlneDex.Services.Community.Contracts.Common.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{					
		#region Methods
	
		/// <summary>
		/// </summary>
		/// <param name="resp"></param> 
		protected virtual void FillModel(InitAdInstanceManagementModelResponseMessage resp)
		{

			// Each response field is copied only when it carries data: a null or empty collection,
			// a null object or a nullable without a value leaves the model's current value as it
			// was. After each copy, OriginalValue is set to the same value, so freshly loaded data
			// counts as the unchanged baseline.
			if ((resp.MatchingResult != null) && (resp.MatchingResult.Count > 0))
			{
				// The adapter is given the model's existing value along with the response data,
				// and its result replaces Value.
				Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
		
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
		
			// The scalar fields are nullable, so HasValue is the presence test here instead of a
			// count check.
			if(resp.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}

			if(resp.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}

			if(resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

			if(resp.StartIndex.HasValue)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

			if(resp.EndIndex.HasValue)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

			if (resp.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}

			if (resp.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
		
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
		
			// BaseStates, ExtraFolders and the two custom query collections follow the same rule
			// as MatchingResult: an empty list counts as absent and does not clear earlier model
			// data.
			if (resp.BaseStates != null && resp.BaseStates.Count > 0)
			{
				Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
				Model.BaseStates.OriginalValue = Model.BaseStates.Value;
			}
		
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
		
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				// Custom query rows and columns are converted by the query builder adapter rather
				// than the advertising or common adapters.
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
		
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
		
			// The hook runs on every call, even when the response filled nothing.
			OnAfterFillModel();
		}
		    					
		/// <summary>
		/// </summary>
		/// <param name="req"></param> 
		protected virtual void FillInitModelRequestMessage(InitAdInstanceManagementModelRequestMessage req)
		{						       				
			// The search parameters start as a new object on each request and are filled in by
			// FillQueryParameters below.
			req.InitialSearchParameters = new AdInstanceByCampaignIndexedSearchQueryParametersDataContract();
			// The perspective enum is sent by its name string, not its numeric value.
			req.PerpectiveName = Model.CurrentPerspective.ToString();					  					       				
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;

			FillQueryParameters(req.InitialSearchParameters);

			// The init action name is set only for Index. For any other action,
			// ControllerInitActionName keeps whatever value the request already had.
			if (Model.InitAction == AdInstanceManagementInitActionEnum.Index)
			{			
				req.ControllerInitActionName = Models.AdInstanceManagementInitActionEnum.Index.ToString();
			}
		}		

		public virtual void SetGridState()
		{
			// The stored paging style is a nullable integer compared with the enum's numeric
			// values. When it is null or matches neither style, neither branch runs and the grid
			// keeps its current paging style.
			if (Model.CurrentPagingStyle.Value == (Int32)PaginatorStyleType.DataBase && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Database);
			}
			else if (Model.CurrentPagingStyle.Value == (Int32)PaginatorStyleType.Live && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Live);
			};

			// The page number is applied only if the grid has an active paginator. Without one,
			// the stored page number is ignored for this grid.
			if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size comes from the DefaultGridPageSize app setting on every call.
				// Int32.Parse throws if that setting is missing or not a whole number, for example
				// "20" works but "twenty" fails.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			// In the LastModified perspective, ordering is turned off on every header column, so
			// the grid cannot be re-sorted by its headers.
			if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.LastModified)
			{
				foreach(var column in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					column.DisplayOrderBy = false;
				}
			}
		}

		public virtual void SetCustomSearchGridState()
		{
			// Same paging-style mapping as SetGridState, applied to the custom query result grid;
			// this method changes no column sorting.
			if (Model.CurrentPagingStyle.Value == (Int32)PaginatorStyleType.DataBase && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Database);
			}
			else if (Model.CurrentPagingStyle.Value == (Int32)PaginatorStyleType.Live && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Live);
			};

			if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// Like the main grid, this reads and parses DefaultGridPageSize on every call.
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		public virtual void CleanUpTitleFields()
		{
			// Each title span gets a new StringValueWrapper instead of having its existing wrapper
			// changed.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
				
		public virtual void RenderTitleFields()
		{
			// The writer wraps the response output directly, so the title cell and then the
			// search-friendly text are written in that order into the current response.
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlWriter);
			}
		}		
		#endregion		
	}	
}

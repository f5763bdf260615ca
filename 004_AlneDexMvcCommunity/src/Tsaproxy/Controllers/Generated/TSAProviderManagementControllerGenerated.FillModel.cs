/*
 * Loads a service init response into the controller's model, builds the init request sent to the
 * service, and applies the model's paging state to two result grids. FillModel goes through the
 * response field by field. Each non-null field is written to the matching model property's Value,
 * and OriginalValue is then set to that same value. List fields are written only when they hold at
 * least one item, and some fields are passed through an adapter along with the model's current
 * value. FillInitModelRequestMessage builds the outgoing request from the current perspective,
 * user, screen and init action. SetGridState and SetCustomSearchGridState copy the model's paging
 * style, page number and configured page size onto the main result grid and the custom query grid.
 */
using System;
using System.Linq;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using System.Configuration;
using System.Web;
using Fenlalio.CommonLibrary.Common.Utils;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
    {

		/// <summary>
		/// A response field that is null, or a list that is empty, leaves the existing model value
		/// and its OriginalValue as they were. So a partial response only overwrites the fields it
		/// carries.
		/// </summary>
		protected virtual void FillModel(InitTSAProviderManagementModelResponseMessage resp)
		{
			// An empty MatchingResult list does not clear the model's earlier results. The adapter
			// gets the model's current value as its first argument together with the response
			// list.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				   this.Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
				   this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
			}
			// SearchCriteria and SelectedFolder are only checked for null before the adapter runs,
			// unlike the list fields, which also need a non-zero Count.
			if (resp.SearchCriteria != null)
			{
				   this.Model.SearchCriteria.Value = TsaproxyModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
				   this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
			}
			if (resp.DisplayAdvancedParams != null)
			{
				   this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				   this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
			}
			if (resp.SearchExecuted != null)
			{
				   this.Model.SearchExecuted.Value = resp.SearchExecuted;
				   this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
			}
			if (resp.PageNumber != null)
			{
				   this.Model.PageNumber.Value = resp.PageNumber;
				   this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			if (resp.StartIndex != null)
			{
				   this.Model.StartIndex.Value = resp.StartIndex;
				   this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			if (resp.EndIndex != null)
			{
				   this.Model.EndIndex.Value = resp.EndIndex;
				   this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			if (resp.CurrentPagingStyle != null)
			{
				   this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				   this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
			}
			if (resp.CustomSearchMode != null)
			{
				   this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				   this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
			}
			if (resp.SelectedFolder != null)
			{
				   this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
				   this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
			}
			if (resp.TimeStampModess != null && resp.TimeStampModess.Count > 0)
			{
				   this.Model.TimeStampModess.Value = TsaproxyModelsAdapter.Transform(this.Model.TimeStampModess.Value, resp.TimeStampModess);
				   this.Model.TimeStampModess.OriginalValue = this.Model.TimeStampModess.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				   this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
				   this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
			}
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				   this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				   this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				   this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				   this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
			}
			if (resp.Default != null)
			{
				   this.Model.Default.Value = resp.Default;
				   this.Model.Default.OriginalValue = this.Model.Default.Value;
			}
			// This hook runs after every field has been handled, even when the response supplied
			// none, so an override sees the final model state.
			OnAfterFillModel();
		}


		protected virtual void FillInitModelRequestMessage(InitTSAProviderManagementModelRequestMessage req)
		{
			// A new parameters object is created on each call and filled by FillQueryParameters
			// further down, so parameters from an earlier request are not carried over.
			req.InitialSearchParameters = new TSAProviderIndexedSearchQueryParametersDataContract();
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);
			// The init action name is set only for Index; for any other init action the request's
			// existing ControllerInitActionName is left unchanged.
			if (this.Model.InitAction == TSAProviderManagementInitActionEnum.Index) 					
				req.ControllerInitActionName = TSAProviderManagementInitActionEnum.Index.ToString();
					   }
       	   
       				  		
				
				/// <summary>
				/// The stored paging style is an integer compared against the enum values. For
				/// example, a stored value that equals neither Minimal nor Extended leaves the
				/// grid's current style in place.
				/// </summary>
				public virtual void SetGridState()
				{
					if (this.Model.CurrentPagingStyle.Value == Convert.ToInt32(PaginatorStyleType.Minimal))
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Minimal);
					}
					else if (this.Model.CurrentPagingStyle.Value == Convert.ToInt32(PaginatorStyleType.Extended))
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Extended);
					}

					// Page number and page size are applied only when the model has a page number
					// and the grid has an active paginator; otherwise the paginator is not
					// touched.
					if (this.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
						// Page size comes from the DefaultGridPageSize app setting. Int32.Parse
						// throws if that setting is missing or not a whole number.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
					}

					// In the LastModified perspective, ordering is switched off on every header
					// column of the result grid.
					if (this.Model.CurrentPerspective == TSAProviderManagementPerspectiveEnum.LastModified)
					{
						foreach (MVCViewGridHeaderColumn mvcViewGridHeaderColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
						{
							mvcViewGridHeaderColumn.DisplayOrderBy = false;
						}
					}
				}
				
				/// <summary>
				/// Applies the same paging-style, page-number and page-size rules as SetGridState
				/// to the custom query result grid, without the perspective-based header change.
				/// </summary>
				public virtual void SetCustomSearchGridState()
				{
					if (this.Model.CurrentPagingStyle.Value == Convert.ToInt32(PaginatorStyleType.Minimal))
					{
						_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Minimal);
					}
					else if (this.Model.CurrentPagingStyle.Value == Convert.ToInt32(PaginatorStyleType.Extended))
					{
						_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Extended);
					}

					if (this.Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
					{
						_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
						_grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
					}
                }
				
	}
}

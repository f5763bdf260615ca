/*
 * Moves data between the supplier evaluation management model and its init service messages, and
 * pushes model paging state onto two result grids. FillModel copies each field that the response
 * supplies into the model, sets OriginalValue to the same value, and then runs the
 * OnAfterFillModel hook. FillInitModelRequestMessage builds the outgoing init request from the
 * model, the current user and the screen code. SetGridState and SetCustomSearchGridState read
 * CurrentPagingStyle and PageNumber, which FillModel can set, and apply them to the main result
 * grid and the custom query grid.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		/// <summary>
		/// Collection fields are copied only when the response list is non-null and non-empty, so
		/// an empty list keeps whatever the model held before. Scalar fields are copied whenever
		/// they are non-null.
		/// </summary>
		protected virtual void FillModel(InitSupplierEvaluationManagementModelResponseMessage resp)
		{
		//MatchingResult
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter receives the model's current value and the response list, and its
				// result replaces Value.
				Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
		//SearchCriteria
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
		//DisplayAdvancedParams
			if (resp.DisplayAdvancedParams != null )
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
		//SearchExecuted
			if (resp.SearchExecuted != null )
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
		//PageNumber
			if (resp.PageNumber != null )
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
		//StartIndex
			if (resp.StartIndex != null )
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
		//EndIndex
			if (resp.EndIndex != null )
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
		//CurrentPagingStyle
		if (resp.CurrentPagingStyle.GetValueOrDefault() != 0 || resp.CurrentPagingStyle != null)
			{
				// This test passes exactly when the value is non-null. A null gives 0 and fails
				// both parts, while a supplied 0 passes the second part, so a 0 style is still
				// copied.
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
		//CustomSearchMode
		if (resp.CustomSearchMode.GetValueOrDefault() != false || resp.CustomSearchMode != null)
			{
				// As with the paging style, any non-null value passes, including an explicit
				// false.
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
		//SelectedFolder
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
		//SupplierEvaluationLocations
			if (resp.SupplierEvaluationLocations != null && resp.SupplierEvaluationLocations.Count > 0)
			{
				Model.SupplierEvaluationLocations.Value = TenderingModelsAdapter.Transform(Model.SupplierEvaluationLocations.Value, resp.SupplierEvaluationLocations);
				Model.SupplierEvaluationLocations.OriginalValue = Model.SupplierEvaluationLocations.Value;
			}
		//ExtraFolders
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
		//CustomQueryResult
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
		//CustomQueryColumns
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
	
			// The hook runs on every call, even when the response supplied no fields.
			OnAfterFillModel();	
		}
	
		protected virtual void FillInitModelRequestMessage(InitSupplierEvaluationManagementModelRequestMessage req)
		{
			// A new parameters object is created on each call, so search parameters from an
			// earlier request are never reused. FillQueryParameters fills it below.
			req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchQueryParametersDataContract();
			
			// The property name is spelled as the contract declares it.
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;
	
			this.FillQueryParameters(req.InitialSearchParameters);
			
			// Only the Index init action sets ControllerInitActionName. Concatenating the enum
			// with an empty string gives its name, "Index". Other actions leave the field unset.
			if(Model.InitAction == SupplierEvaluationManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = SupplierEvaluationManagementInitActionEnum.Index + "";
			}
		}

		public virtual void SetGridState()
		{
			// A style of 0 selects the smart paginator and 1 selects the expandable one. For null,
			// the comparison with 0 is false and the else branch also fails, so null or any other
			// value leaves the grid's current style unchanged.
			if(Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.SmartPaginator);
			}
			else if(Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ExpandableSmartPaginator);
			}
	
			// The page is restored only when a page number is present and the grid has an active
			// paginator.
			if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// int.Parse throws if the DefaultGridPageSize app setting is missing or is not an
				// integer. The page size is set on each restore, whatever size the grid had
				// before.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}	
		}
	
		/// <summary>
		/// Applies the same style and page rules as SetGridState, but to the custom query result
		/// grid.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if(Model.CurrentPagingStyle.Value == 0)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.SmartPaginator);
			}
			else if(Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 1)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.ExpandableSmartPaginator);
			}
	
			if(Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator !=null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Gives each of the four title spans a new StringValueWrapper, which replaces any text
		/// they held.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
	
	}
}

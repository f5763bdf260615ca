/*
 * Pushes model state into the search grids, clears and renders the title elements, and runs
 * searches through service clients. SetGridState and SetCustomSearchGridState copy the paging
 * style code, page number and configured page size from the model onto the main result grid and
 * the custom query grid. PerformSearch fills and validates query parameters, calls the tendering
 * service and stores the adapted result in MatchingResult. PerformCustomSearch runs the selected
 * folder's saved query with the model's start and end indexes, and ValidateSearchModel enforces a
 * minimum search text length.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Configuration;
	using System.Data.SqlTypes;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using AlneDex.Mvc.Community.Tendering;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Views;
	using AlneDex.Mvc.Community.Tendering.Views.Generated;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Converters;
	using Fenlalio.CommonLibrary.Common.Enums;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
		
	/// <summary>
	/// Base class for OpportunitiesWidgetManagementController class.
	/// </summary>
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
	{
		/// <summary>
		/// Sets the grid state.
		/// </summary>
		public virtual void SetGridState()
		{
			// Style code 0 maps to numeric buttons and 1 to a numbered slider; null or any other
			// code leaves the grid's current style unchanged.
			if (((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value == 0 && ((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value.HasValue)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumericButtons);
			}
			else if (((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value == 1 && ((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value.HasValue)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumberedSlider);
			}
			// Runs after the style step, so it reads ActivePaginator as that step left it; with no
			// page number or no paginator, both page and size keep their values.
			if (((ValueNodeBase<int?, INode>)base.Model.PageNumber).Value.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = ((ValueNodeBase<int?, INode>)base.Model.PageNumber).Value.Value;
				// The page size is read only when a page number is applied; int.Parse throws if
				// the DefaultGridPageSize setting is missing or not numeric.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// In the LastModified perspective, DisplayOrderBy is cleared on every header column of
			// the result grid.
			if (base.Model.CurrentPerspective == OpportunitiesWidgetManagementPerspectiveEnum.LastModified)
			{
				foreach (MVCViewGridHeaderColumn headerColumn in (CustomList<MVCViewGridHeaderColumn>)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					headerColumn.DisplayOrderBy = false;
				}
			}
		}
			
		/// <summary>
		/// Sets the grid state.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			// Same paging mapping as SetGridState, applied to the custom query grid, with no
			// perspective step.
			if (((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value == 0 && ((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value.HasValue)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumericButtons);
			}
			else if (((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value == 1 && ((ValueNodeBase<int?, INode>)base.Model.CurrentPagingStyle).Value.HasValue)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumberedSlider);
			}
			if (((ValueNodeBase<int?, INode>)base.Model.PageNumber).Value.HasValue && this._grdCustomQueryResultGrid.ActivePaginator != null)
			{
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = ((ValueNodeBase<int?, INode>)base.Model.PageNumber).Value.Value;
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Cleans up title fields.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			// Each title span gets a fresh StringValueWrapper instance in place of its previous
			// text.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
				
		/// <summary>
		/// Renders the Title fields.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			// Writes the title row and then the search friendly text straight into the response
			// output, in that order.
			using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
			}
		}
				
		/// <summary>
		/// Executes the search.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before validation, so it stays true even when validation fails and no service
			// call is made.
			base.Model.SearchExecuted.Value = true;

			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				CustomListDataContract<OpportunitiesWidgetIndexedSearchQueryResultSetDataContract> result = null;
				OpportunitiesWidgetIndexedSearchRequestMessage request = new OpportunitiesWidgetIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				request.QueryParameters = new OpportunitiesWidgetIndexedSearchQueryParametersDataContract();
				
				// The request parameters come from the model here; if ValidateSearchParameters
				// rejects them, MatchingResult is left untouched.
				FillQueryParameters(request.QueryParameters);
				
				if (ValidateSearchParameters(request.QueryParameters))
				{
					OpportunitiesWidgetIndexedSearchResponseMessage response = client.OpportunitiesWidgetIndexedSearch(request);
					result = response.QueryResult;
				
					// Without keeping previous values the adapter starts from null; otherwise the
					// current MatchingResult value is handed to it together with the new result.
					if (!mantainPreviousValues)
					{
						base.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, result);
					}
					else
					{
						base.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(
							((ValueNodeBase<NodeBase<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode>, NodeBase<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode>>)base.Model.MatchingResult).Value, result);
					}
				}
			}			
		}

		/// <summary>
		/// Executes the custom search.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			// The selected folder's result columns are stored on the model first, so they are also
			// what the request's columns are built from; SelectedFolder and its Query must hold
			// values.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			
			using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);
				request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				request.HasPagingLogic = true;
				// Value.Value throws if StartIndex or EndIndex is null, so both must be set before
				// this call.
				request.StartIndex = this.Model.StartIndex.Value.Value;
				request.EndIndex = this.Model.EndIndex.Value.Value;
				ExecuteQueryResponseMessage response = client.ExecuteQuery(request);

				// The returned value is not used, so the result reaches the model only through the
				// CustomQueryResult object passed in.
				QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
			}
		}		
		
		/// <summary>
		/// Validate search model
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns off both length checks, so the model always
			// validates.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// With advanced params shown, a missing search term passes but a present one
				// shorter than the minimum fails; with a minimum of 3, "ab" fails and no term
				// passes.
				if (this.Model.DisplayAdvancedParams.Value == true &&
				( !this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length >= CommonSettings.SimpleSearchMinCharacters) == false)
				{
					return false;
				}
				
				// With advanced params not shown, including a null flag, a term is required and
				// must reach the minimum; with a minimum of 3, no term fails and "abc" passes.
				if (this.Model.DisplayAdvancedParams.Value != true &&
				( this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length >= CommonSettings.SimpleSearchMinCharacters) == false)
				{
					return false;
				}
			}
	
			return true;
		}			
	}
}
#pragma warning restore 1591

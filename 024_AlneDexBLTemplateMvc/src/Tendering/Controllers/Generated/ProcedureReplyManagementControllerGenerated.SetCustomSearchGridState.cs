/*
 * Supplies search and grid behaviour for the procedure reply management controller, with every
 * member reading and writing the shared Model. The custom query grid takes its paging style, page
 * number and page size from the model. The title spans can be cleared and then written straight to
 * the HTTP response. PerformSearch fills query parameters, validates them and calls the tendering
 * service's indexed search to fill MatchingResult. PerformCustomSearch runs the selected folder's
 * SQL through the query builder service, and ValidateSearchModel checks the search text against a
 * minimum length.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.HTML;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Translator;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Encoding;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Model;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

	
	public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
	{
		/// <summary>
		/// Only the values 0 (Grid) and 1 (TextMenu) change the paging style; a null or any other
		/// value leaves the grid's current style as it is.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (this.Model.CurrentPagingStyle.Value.HasValue && this.Model.CurrentPagingStyle.Value == 0)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Grid);
			}
			else if (this.Model.CurrentPagingStyle.Value.HasValue && this.Model.CurrentPagingStyle.Value == 1)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.TextMenu);
			}			
			if (this.Model.PageNumber.Value.HasValue && this._grdCustomQueryResultGrid.ActivePaginator != null)
			{
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on every call,
				// and Int32.Parse throws if that setting is absent or not numeric.
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
				
		/// <summary>
		/// Gives each title span a new StringValueWrapper, so earlier title text is not carried
		/// into the next render.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
		    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();		
		}
				
		public virtual void RenderTitleFields()
		{
			// Writes the title cell and the search friendly text row directly to the response
			// output rather than through a view. The writer is disposed when the using block ends.
			using (System.Web.UI.HtmlTextWriter hWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(hWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(hWriter);
			}
		}
				
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// This flag is set before validation, so it stays true even when validation fails and
			// no service call is made.
			this.Model.SearchExecuted.Value = true;
			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryResultSetDataContract> qResults = null;				
				ProcedureReplyIndexedSearchRequestMessage request = new ProcedureReplyIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				request.QueryParameters = new ProcedureReplyIndexedSearchQueryParametersDataContract();
				this.FillQueryParameters(request.QueryParameters);
				if (this.ValidateSearchParameters(request.QueryParameters))
				{
					var response = client.ProcedureReplyIndexedSearch(request);
					qResults = response.QueryResult;
					// With false, the model gets the object that Transform(null, ...) returns.
					// With true, the results are transformed into the existing MatchingResult and
					// the return value is discarded.
					if (!mantainPreviousValues)
					{
						this.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, qResults);
					}
					else
					{
						AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, qResults);
					}
				}
			}
		}
				
		protected virtual void PerformCustomSearch()
		{
			// Stores the folder's result columns in the model first, so the request columns and
			// any later rendering use the same set.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);
				request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				request.HasPagingLogic = true;
				// StartIndex and EndIndex must both have values, because .Value on an empty
				// nullable throws InvalidOperationException.
				request.StartIndex = this.Model.StartIndex.Value.Value;
				request.EndIndex = this.Model.EndIndex.Value.Value;
				var response = client.ExecuteQuery(request);
				// Transforms the results into the existing CustomQueryResult instead of replacing
				// it.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
			}
		}
				
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the length check off.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// In advanced mode, search text that is missing passes and only text that is
				// present but too short fails. For example, with a minimum of 3, "ab" fails.
				if ((this.Model.DisplayAdvancedParams.Value.HasValue && this.Model.DisplayAdvancedParams.Value.Value)
					&& this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
				{
					return false;
				}
				else if (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}
			return true;
		}
	}
}
#pragma warning restore 1591

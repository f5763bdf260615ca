/*
 * Backs a receipt search page by moving state between the shared Model, two result grids, some
 * title elements and two service proxies. The SetGridState and SetCustomSearchGridState methods
 * copy the paging style and page number from the Model onto a grid. PerformSearch runs an indexed
 * receipt search into MatchingResult. PerformCustomSearch runs the selected folder's query for the
 * Model's StartIndex to EndIndex range into CustomQueryResult. ValidateSearchModel enforces a
 * minimum length on the search words.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{
		#region ControlValueLoadMethodDeclaration

		public virtual void SetGridState()
		{
			// Only the NumberOfLinks and Position styles are handled, and any other value leaves
			// the grid's style as it was.
			if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumberOfLinks)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumberOfLinks);
			}
			else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Position)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Position);
			}

			// Skipped when the Model has no page number or the grid has no active paginator.
			// PageSize is read from the DefaultGridPageSize app setting on each call, and
			// int.Parse throws if that setting is missing or not an integer.
			if (Model.PageNumber.Value.HasValue && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Same steps as SetGridState, applied to the custom query result grid instead of the main
		/// result list.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumberOfLinks)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumberOfLinks);
			}
			else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Position)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Position);
			}

			if (Model.PageNumber.Value.HasValue && (this._grdCustomQueryResultGrid.ActivePaginator != null))
			{
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Gives each of the four title spans a new StringValueWrapper in place of its previous
		/// text.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		}

		public virtual void RenderTitleFields()
		{
			// Writes straight to the response output, first the title row and then the
			// search-friendly text.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}

		#endregion
		#region ControlSubmitMethodDeclarations

		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before validation, so it stays true even when validation fails and no service
			// call is made.
			Model.SearchExecuted.Value = true;
			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryResultSetDataContract> queryResult = null;

				Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				request.QueryParameters = new Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryParametersDataContract();
				this.FillQueryParameters(request.QueryParameters);
				// When validation fails, MatchingResult keeps its previous value.
				if (this.ValidateSearchParameters(request.QueryParameters))
				{
					Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchResponseMessage response = proxy.ReceiptIndexedSearch(request);
					queryResult = response.QueryResult;
					// When false, Transform gets a null target and its return value replaces
					// MatchingResult. When true, the existing MatchingResult value is passed as
					// the target and the return value is ignored.
					if (!mantainPreviousValues)
					{
						this.Model.MatchingResult.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(null, queryResult);
					}
					else
					{
						Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
					}
				}
			}
		}

		protected virtual void PerformCustomSearch()
		{
			// Throws an InvalidCastException if the selected folder or its query is not of the
			// cast type. The same casts are repeated below to read the query text.
			this.Model.CustomQueryColumns.Value = ((Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated.CustomQueryModelGenerated)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)this.Model.SelectedFolder.Value).Query.Value).ResultColumns.Value;

			using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient proxy = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
				request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				request.QueryText = ((Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated.CustomQueryModelGenerated)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)this.Model.SelectedFolder.Value).Query.Value).QuerySQL.Value;
				// StartIndex and EndIndex must both hold values before this call, or reading the
				// inner Value throws.
				request.HasPagingLogic = true;
				request.StartIndex = this.Model.StartIndex.Value.Value;
				request.EndIndex = this.Model.EndIndex.Value.Value;

				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = proxy.ExecuteQuery(request);
				// The response is transformed into the existing CustomQueryResult value, not into
				// a new object.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
			}
		}
		#endregion

		protected virtual bool ValidateSearchModel()
		{

			// A minimum of zero or less turns the length check off, so every search passes.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// && binds tighter than ||. In advanced mode the search fails only when words are
				// present and too short. Any other DisplayAdvancedParams value also fails when the
				// words are missing. With a minimum of 3, "ab" fails in both modes, while no words
				// passes only in advanced mode.
				if (this.Model.DisplayAdvancedParams.Value == true &&
					this.Model.SearchCriteria.Value.AllWords2Search.HasValue &&
					this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
					(this.Model.DisplayAdvancedParams.Value != true &&
					(this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false ||
					this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
					)
				{
					return false;
				}
			}
			return true;
		}
	}
}

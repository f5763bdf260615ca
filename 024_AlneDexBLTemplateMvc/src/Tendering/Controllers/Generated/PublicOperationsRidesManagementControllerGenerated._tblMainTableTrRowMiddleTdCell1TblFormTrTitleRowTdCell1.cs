/*
 * Builds and runs the rides search for a public operations management screen, and prepares the
 * view elements that show its results. PerformSearch fills a request through FillQueryParameters
 * and sends it to the tendering service only when ValidateSearchParameters accepts it, then maps
 * the response into Model.MatchingResult. PerformCustomSearch runs the selected folder's saved
 * query through the query builder service and maps the rows into Model.CustomQueryResult.
 * SetGridState and SetCustomSearchGridState copy the model's paging style and page number onto the
 * standard grid and the dynamic grid. CleanUpTitleFields and RenderTitleFields reset the title
 * spans and write the title area to the response.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using global::AlneDex.BLTemplate.Mvc.Tendering;
using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
using global::AlneDex.BLTemplate.Services.Contracts.Tendering;
using global::AlneDex.Mvc.Community.Rides.Models;
using global::AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{
		/// <summary>
		/// Title cell that RenderTitleFields writes out; the four spans below belong to it and are
		/// reset by CleanUpTitleFields.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

		/// <summary>
		/// Row written right after the title cell in RenderTitleFields.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

		/// <summary>
		/// Grid for the standard search results; SetGridState sets its paging.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		/// <summary>
		/// Grid for custom query results; SetCustomSearchGridState sets its paging.
		/// </summary>
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

		/// <summary>
		/// Sent to the service as ControllerScreenCode by FillInitModelRequestMessage.
		/// </summary>
		public override string ScreenCode => "tendering/publicoperationsridesmanagement";

		protected virtual void FillInitModelRequestMessage(InitPublicOperationsRidesManagementModelRequestMessage req)
		{
			req.InitialSearchParameters = new PublicOperationRidesSearchQueryParametersDataContract();
			req.PerpectiveName = base.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = base.CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;
			// Runs after InitialSearchParameters is created, because FillQueryParameters writes
			// into that object.
			FillQueryParameters(req.InitialSearchParameters);
			// Only the Index init action sets ControllerInitActionName; for any other action the
			// field is left at its default.
			if (base.Model.InitAction == PublicOperationsRidesManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = PublicOperationsRidesManagementInitActionEnum.Index.ToString();
			}
		}

		/// <summary>
		/// Paging style 0 selects BY_NUMERIC and 1 selects BY_ALLOWED_PAGE_NUMBERS; null or any
		/// other value leaves the grid's style unchanged.
		/// </summary>
		public virtual void SetGridState()
		{
			int? value = base.Model.CurrentPagingStyle.Value;
			if (value == 0 && value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.BY_NUMERIC);
			}
			else
			{
				value = base.Model.CurrentPagingStyle.Value;
				if (value == 1 && value.HasValue)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.BY_ALLOWED_PAGE_NUMBERS);
				}
			}
			int? value2 = base.Model.PageNumber.Value;
			// The page is applied only when a page number exists and the grid has an active
			// paginator; for example, PageNumber 3 sets CurrentPage to 3.
			if (value2.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				// int.Parse throws if the DefaultGridPageSize app setting is missing or not
				// numeric.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Same steps as SetGridState, applied to the dynamic custom query grid.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			int? value = base.Model.CurrentPagingStyle.Value;
			if (value == 0 && value.HasValue)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.BY_NUMERIC);
			}
			else
			{
				value = base.Model.CurrentPagingStyle.Value;
				if (value == 1 && value.HasValue)
				{
					_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.BY_ALLOWED_PAGE_NUMBERS);
				}
			}
			int? value2 = base.Model.PageNumber.Value;
			if (value2.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Gives each title span a new StringValueWrapper in place of its previous text.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void RenderTitleFields()
		{
			// Writes straight into the current response output, so the title cell comes first and
			// the friendly-text row second.
			using (HtmlTextWriter viewContext = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(viewContext);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(viewContext);
			}
		}

		/// <summary>
		/// When mantainPreviousValues is false, a new result tree is built from a null root; when
		/// true, the results are merged into the existing MatchingResult value.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before validation, so it stays true even when validation fails and no request is
			// sent.
			base.Model.SearchExecuted.Value = true;
			using (TenderingServiceClient ts = new TenderingServiceClient())
			{
				CustomListDataContract<PublicOperationRidesSearchQueryResultSetDataContract> resultSet = null;
				PublicOperationRidesSearchRequestMessage req = new PublicOperationRidesSearchRequestMessage(UserContext.CurrentUserContext)
				{
					QueryParameters = new PublicOperationRidesSearchQueryParametersDataContract()
				};
				FillQueryParameters(req.QueryParameters);
				// If validation fails, MatchingResult keeps its previous value.
				if (ValidateSearchParameters(req.QueryParameters))
				{
					PublicOperationRidesSearchResponseMessage response = ts.PublicOperationRidesSearch(req);
					resultSet = response.QueryResult;
					if (!mantainPreviousValues)
					{
						base.Model.MatchingResult.Value = RidesModelsAdapter.Transform((NodeBase<PublicOperationRidesSearchQueryResultSetModelValueNode>)null, resultSet);
					}
					else
					{
						RidesModelsAdapter.Transform(base.Model.MatchingResult.Value, resultSet);
					}
				}
			}
		}

		/// <summary>
		/// Needs SelectedFolder with a query, and StartIndex and EndIndex holding values; a null
		/// StartIndex or EndIndex throws when .Value is read.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			// Copied first, because the request's Columns are built from CustomQueryColumns.
			base.Model.CustomQueryColumns.Value = base.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using (QuerybuilderServiceClient qs = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(CurrentUserContext)
				{
					Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value),
					QueryText = base.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value,
					HasPagingLogic = true,
					StartIndex = base.Model.StartIndex.Value.Value,
					EndIndex = base.Model.EndIndex.Value.Value
				};
				ExecuteQueryResponseMessage response = qs.ExecuteQuery(req);
				// Fills the existing CustomQueryResult value in place, so that value must already
				// exist.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, response.QueryResult);
			}
		}

		/// <summary>
		/// With a minimum of N above zero and advanced params shown, an empty search text passes
		/// but a shorter non-empty one fails. Otherwise the text must be present and at least N
		/// long. For N = 3: advanced with "ab" fails, advanced with no text passes, simple with no
		/// text fails, and simple with "abc" passes.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the check off, so the method returns true.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				bool? value = base.Model.DisplayAdvancedParams.Value;
				if (value == true && base.Model.SearchCriteria.Value.AllWords2Search
					.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
				{
					return false;
				}
				value = base.Model.DisplayAdvancedParams.Value;
				if (value != true && (!base.Model.SearchCriteria.Value.AllWords2Search
					.HasValue || base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}
			return true;
		}
	}
}

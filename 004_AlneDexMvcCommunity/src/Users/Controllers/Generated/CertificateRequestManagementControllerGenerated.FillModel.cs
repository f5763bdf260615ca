/*
 * Loads the certificate request management model from an init response, builds the init request,
 * applies model state to the two result grids and clears or renders the title elements. FillModel
 * copies each response value that is present into the model and mirrors it into OriginalValue,
 * then calls OnAfterFillModel. FillInitModelRequestMessage fills the outgoing request from the
 * perspective, the current user, the screen code and the query parameters. SetGridState and
 * SetCustomSearchGridState read CurrentPagingStyle and PageNumber from the model, so they reflect
 * whatever FillModel last stored. RenderTitleFields writes markup straight to the HTTP response.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{ 
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {




		
		/// <summary>
		/// A response field that is null leaves the model's existing value untouched. List fields
		/// are also skipped when empty, so an empty list in the response never clears a list
		/// already in the model. Each copied field gets OriginalValue set to the value just
		/// assigned, so Value and OriginalValue start out equal.
		/// </summary>
		protected virtual void FillModel(InitCertificateRequestManagementModelResponseMessage resp)
		{
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The current model value is passed to the adapter along with the response list.
				Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = UsersModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			if (resp.DisplayAdvancedParams != null)
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			if (resp.SearchExecuted != null)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
			if (resp.PageNumber != null)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if (resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if (resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if (resp.CurrentPagingStyle != null)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
			if (resp.CustomSearchMode != null)
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if (resp.CertificateRequestStates != null && resp.CertificateRequestStates.Count > 0)
			{
				Model.CertificateRequestStates.Value = UsersModelsAdapter.Transform(Model.CertificateRequestStates.Value, resp.CertificateRequestStates);
				Model.CertificateRequestStates.OriginalValue = Model.CertificateRequestStates.Value;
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
			// Called only after every field has been copied, so overrides see the filled model,
			// including the OriginalValue settings.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitCertificateRequestManagementModelRequestMessage req)
		{
			// A new search parameters contract is created on every call, and it must exist before
			// FillQueryParameters fills it below.
			req.InitialSearchParameters = new CertificateRequestSearchQueryParametersDataContract();
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);
			// ControllerInitActionName is set only for the Index init action. For any other action
			// it keeps whatever value the request already had.
			if (Model.InitAction == CertificateRequestManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = CertificateRequestManagementInitActionEnum.Index.ToString();
			}
		}

		#region Grid

		public virtual void SetGridState()
		{
			// Paging style 0 selects the pager layout and 1 selects infinite scrolling. A null or
			// any other number leaves the grid's current style unchanged.
			if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PagerLayout);
			}
			else if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.InfiniteScrolling);
			}

			// The page number is applied only when the grid has an active paginator. The page size
			// is read from the DefaultGridPageSize app setting on each call, and int.Parse throws
			// if that setting is missing or is not an integer.
			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// In the LastModified perspective, ordering is switched off on every header column.
			if (Model.CurrentPerspective == CertificateRequestManagementPerspectiveEnum.LastModified)
			{
				foreach (MVCViewGridHeaderColumn gHeader in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					gHeader.DisplayOrderBy = false;
				}
			}
		}

		/// <summary>
		/// Uses the same paging rules as SetGridState, applied to the custom query grid. It has no
		/// perspective-based rule for column ordering.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 0)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PagerLayout);
			}
			else if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 1)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.InfiniteScrolling);
			}

			if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		#endregion Grid
		#region Titles

		/// <summary>
		/// Each of the four title spans gets a newly constructed StringValueWrapper, which drops
		/// any title text set earlier.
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
			// The title row is rendered first and the search friendly text second, both directly
			// into the response output and not through a view.
			using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
			}
		}
		#endregion Titles
	}
}

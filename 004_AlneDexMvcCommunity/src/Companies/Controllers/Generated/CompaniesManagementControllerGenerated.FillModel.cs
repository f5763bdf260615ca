/*
 * Moves data between the companies management screen model and its service messages, and pushes
 * the model's paging state onto two result grids. FillModel copies the usable fields of an init
 * response into the model. FillInitModelRequestMessage builds the outgoing init request from the
 * model and the current user context. SetGridState and SetCustomSearchGridState copy the model's
 * paging style and page number into the main result grid and the custom query grid. The model in
 * base.Model is the shared state, and the grid methods read paging values that FillModel can
 * write.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System;
	using System.Configuration;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common.Messaging;
	using Fenlalio.CommonLibrary.Common.Validation;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Log;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Trees;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using System.Web.SessionState;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Services.Community.Contracts.Companies;

	public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
	{

		#region Methods

		/// <summary>
		/// Copies a response field only when it carries data: scalar fields when not null, and
		/// lists when not null and not empty. A missing or empty field leaves the model's existing
		/// value in place. Each copy also stores the same value as OriginalValue, so the loaded
		/// data becomes the property's recorded original.
		/// </summary>
		protected virtual void FillModel(InitCompaniesManagementModelResponseMessage resp)
		{
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter gets the model's current value along with the response list, and its
				// result replaces Value.
				base.Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
				base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
			}

			if (resp.SearchCriteria != null)
			{
				base.Model.SearchCriteria.Value = CompaniesModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
				base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
			}

			if (resp.DisplayAdvancedParams != null)
			{
				base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
			}

			if (resp.SearchExecuted != null)
			{
				base.Model.SearchExecuted.Value = resp.SearchExecuted;
				base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
			}

			if (resp.PageNumber != null)
			{
				base.Model.PageNumber.Value = resp.PageNumber;
				base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
			}

			if (resp.StartIndex != null)
			{
				base.Model.StartIndex.Value = resp.StartIndex;
				base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
			}

			if (resp.EndIndex != null)
			{
				base.Model.EndIndex.Value = resp.EndIndex;
				base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
			}

			if (resp.CurrentPagingStyle != null)
			{
				base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
			}

			if (resp.CustomSearchMode != null)
			{
				base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
			}

			if (resp.SelectedFolder != null)
			{
				base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
				base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
			}

			// CreationTypes, ExtraFolders, CustomQueryResult, CustomQueryColumns and ErrImport
			// follow the list rule, so a response list with zero entries keeps the old model value
			// instead of clearing it.
			if (resp.CreationTypes != null && resp.CreationTypes.Count > 0)
			{
				base.Model.CreationTypes.Value = CompaniesModelsAdapter.Transform(base.Model.CreationTypes.Value, resp.CreationTypes);
				base.Model.CreationTypes.OriginalValue = base.Model.CreationTypes.Value;
			}

			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
				base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
			}

			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
			}

			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
			}

			if (resp.ErrImport != null && resp.ErrImport.Count > 0)
			{
				base.Model.ErrImport.Value = CommonModelsAdapter.Transform(base.Model.ErrImport.Value, resp.ErrImport);
				base.Model.ErrImport.OriginalValue = base.Model.ErrImport.Value;
			}

			// Hook for derived controllers. It runs once at the end of every call, even when the
			// response filled nothing.
			this.OnAfterFillModel();

		}

		/// <summary>
		/// Fills the given init request in place from the model, the logged-in user and the screen
		/// code.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitCompaniesManagementModelRequestMessage req)
		{
			// Search parameters are created fresh on each call and then populated by
			// FillQueryParameters, so any parameters already on req are replaced.
			req.InitialSearchParameters = new CompanySearchAllCompaniesQueryParametersDataContract();

			req.PerpectiveName = (base.Model.CurrentPerspective).ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;

			FillQueryParameters(req.InitialSearchParameters);

			// The init action name is set only for Index. For any other init action it stays as
			// the request already had it.
			if (base.Model.InitAction == CompaniesManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = CompaniesManagementInitActionEnum.Index.ToString();
			}
		}

		/// <summary>
		/// Paging style 0 selects lazy loading and 1 selects numbered pages. Null or any other
		/// value leaves the grid's current style unchanged.
		/// </summary>
		public virtual void SetGridState()
		{
			if (base.Model.CurrentPagingStyle.Value == 0 && base.Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Lazy);
			}
			else if (base.Model.CurrentPagingStyle.Value == 1 && base.Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Pages);
			}

			// The page number is applied only when the model has one and the grid has an active
			// paginator. The paginator is read after the style switch above.
			if (base.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				// Page size is read from the DefaultGridPageSize app setting on every call; a
				// value of "20" gives pages of 20 rows. int.Parse throws if the setting is missing
				// or is not an integer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			// In the LastCreated perspective, sorting by column is turned off on every header
			// column.
			if (base.Model.CurrentPerspective == CompaniesManagementPerspectiveEnum.LastCreated)
			{
				foreach (MVCViewGridHeaderColumn col in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					col.DisplayOrderBy = false;
				}
			}
		}

		/// <summary>
		/// Applies the same paging-style and page-number rules as SetGridState to the custom query
		/// grid. Column sorting is not changed here.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (base.Model.CurrentPagingStyle.Value == 0 && base.Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Lazy);
			}
			else if (base.Model.CurrentPagingStyle.Value == 1 && base.Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Pages);
			}

			if (base.Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

		}

		#endregion // Methods END

		#region Properties


		#endregion // Properties END
	}
}

/*
 * Supporting methods for the IP management admin controller: they carry data between the service's
 * init messages and the view model, and put the screen's grid and title controls into their state.
 * FillModel copies each field the init response supplies into the model, then calls
 * OnAfterFillModel. FillInitModelRequestMessage builds the request that the init call sends.
 * SetGridState and SetCustomSearchGridState read CurrentPagingStyle, PageNumber and
 * CurrentPerspective from the model, which FillModel fills, and apply them to the main result grid
 * and the custom query grid. CleanUpTitleFields and RenderTitleFields work on the title-row
 * elements, and RenderTitleFields writes HTML straight into the HTTP response.
 */
using System.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Context;
using System;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.Translator.Mvc.Utils;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Client;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models.Enums;
#region USER_CODE_SECTION_0
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Users.Generated;
#endregion



using CommonBusinessMessages = AlneDex.CommonBusiness.Services.Contracts.Enums;
using QBCommonBusinessBase = AlneDex.CommonBusiness.Mvc.Common.Models;
using QBCommonBusiness = AlneDex.CommonBusiness.Services.Contracts;
using System.Resources;
using AlneDex.Mvc.Community.Users.Controllers;
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable 0414
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	///   Base controller class for the IP management screen.
	/// </summary>
	public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
	{
		#region Supporting methods

		/// <summary>
		/// 	Fills the view model.
		/// </summary>
		protected virtual void FillModel(InitAdminIpsManagementModelResponseMessage resp)
		{
			// A null or empty MatchingResult is skipped, so the model keeps the list it already
			// had; the same rule holds below for ExtraFolders, CustomQueryResult and
			// CustomQueryColumns.
			if ((null != (resp.MatchingResult)) && (resp.MatchingResult.Count > 0))
			{
				// The adapter gets both the current model value and the response data, and its
				// result replaces the model value.
				Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// Each filled field sets OriginalValue to the same object as Value, so the two
				// match when the fill ends.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			// A single object, so only null is checked; there is no count check as with the lists.
			if ((null != (resp.SearchCriteria)))
			{
				Model.SearchCriteria.Value = UsersModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			// Nullable scalars are copied only when the response has a value, so a missing value
			// leaves the model's earlier setting in place.
			if (resp.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			if (resp.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
			if (resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if (resp.StartIndex.HasValue)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if (resp.EndIndex.HasValue)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			// For a nullable value, comparing with null tests the same thing as HasValue in the
			// branches above.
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
			if ((null != (resp.SelectedFolder)))
			{
				// Folder data goes through the shared common-models adapter rather than the users
				// adapter.
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if ((null != (resp.ExtraFolders)) && (resp.ExtraFolders.Count > 0))
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
			if ((null != (resp.CustomQueryResult)) && (resp.CustomQueryResult.Count > 0))
			{
				// Custom query data goes through the query builder adapter.
				Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}
			if ((null != (resp.CustomQueryColumns)) && (resp.CustomQueryColumns.Count > 0))
			{
				Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}
			// Called after every field is copied, so an override sees the fully filled model.
			OnAfterFillModel();
		}

		/// <summary>
		/// 	Fills the 'InitAdminIpsManagementModelRequestMessage' request message of the 'AdminIpsManagementController' action method
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitAdminIpsManagementModelRequestMessage req)
		{
			// A new parameters object is made on every call, so any search parameters already on
			// the request are replaced.
			req.InitialSearchParameters = new AdminIpsSearchQueryParametersDataContract();
			// The perspective travels as the enum member's name string.
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;
			// The new parameters object is handed to FillQueryParameters to fill from the current
			// model state.
			FillQueryParameters(req.InitialSearchParameters);
			// Only the Index init action sets ControllerInitActionName; for any other value the
			// field is left unset.
			if ((Model.InitAction == (AdminIpsManagementInitActionEnum.Index)))
			{
				req.ControllerInitActionName = AdminIpsManagementInitActionEnum.Index.ToString();
			}
		}

		/// <summary>
		/// 	Sets the grid control to the correct state with fresh data.
		/// </summary>
		public virtual void SetGridState()
		{
			//-------------------------------------------------------------------- 
			// Set paging style
			//-------------------------------------------------------------------- 
			if ((Model.CurrentPagingStyle.Value == (0)) && Model.CurrentPagingStyle.Value.HasValue)
			{
				// Style code 0 maps to Normal and 1 to Extended; any other code or a null style
				// leaves the grid's paging style as it was.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Normal);
			}
			else
			{
				if ((Model.CurrentPagingStyle.Value == (1)) && Model.CurrentPagingStyle.Value.HasValue)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Extended);
				}
			}
			// Paging is set only when a page number exists and the grid has an active paginator,
			// which avoids a null dereference after the style switch.
			if ((Model.PageNumber.Value.HasValue && (null != (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator))))
			{
				// The stored page number is copied unchanged; for example PageNumber 3 sets
				// CurrentPage to 3.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size is fixed at 8 whatever the model holds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = 8;
			}
			//-------------------------------------------------------------------- 
			// Hide sorting, since this perspective has no sorting.
			//-------------------------------------------------------------------- 
			if ((Model.CurrentPerspective == (AdminIpsManagementPerspectiveEnum.All)))
			{
				// Under any other perspective the columns keep their DisplayOrderBy setting.
				foreach (var item in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					item.DisplayOrderBy = false;
				}
			}
		}

		/// <summary>
		/// 	Sets the grid control to the correct state with fresh data.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			//-------------------------------------------------------------------- 
			// Set paging style
			//-------------------------------------------------------------------- 
			if ((Model.CurrentPagingStyle.Value == (0)) && Model.CurrentPagingStyle.Value.HasValue)
			{
				// Same paging style mapping as SetGridState, applied to the custom query result
				// grid.
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Normal);
			}
			else
			{
				if ((Model.CurrentPagingStyle.Value == (1)) && Model.CurrentPagingStyle.Value.HasValue)
				{
					_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Extended);
				}
			}
			// Same guard and page-number copy as the main grid, with the page size also fixed at
			// 8; this grid has no perspective-based sorting step.
			if ((Model.PageNumber.Value.HasValue && (null != (_grdCustomQueryResultGrid.ActivePaginator))))
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = 8;
			}
		}

		/// <summary>
		/// 	Cleans up title fields.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			// Each of the four title spans gets a new StringValueWrapper instance in place of its
			// old text object.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		/// <summary>
		/// 	Renders the prepared content such as title fields
		/// </summary>
		public virtual void RenderTitleFields()
		{
			// The writer wraps the response's output writer, so the HTML goes directly into the
			// response instead of through a view.
			using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
			    // The title cell is rendered first and the search-friendly text second, and they
			    // appear in the output in that order.
			    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}

		#endregion
	}
}
#pragma warning restore 0219
#pragma warning restore 0169
#pragma warning restore 0414

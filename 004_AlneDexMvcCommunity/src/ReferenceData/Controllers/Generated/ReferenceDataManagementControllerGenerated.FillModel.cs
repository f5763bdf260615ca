/*
 * Builds the init request for the reference data service, copies its response into the
 * controller's model, applies paging state to two result grids, and clears or renders title
 * elements. FillModel copies each response field into the model only when the field carries data,
 * so any field the response leaves out keeps its current model value. It then calls
 * OnAfterFillModel. SetGridState and SetCustomSearchGridState read the CurrentPagingStyle and
 * PageNumber values that FillModel writes. They apply the same style and page to their own grid.
 */
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.Authentication;
using AlneDex.Mvc.ReferenceData.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationDescriptors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MetaModels.Meta;
using Fenlalio.CommonLibrary.MetaModels.Meta.MvcMeta;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.ExceptionHandling;
using Fenlalio.ExceptionHandling.Handling;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Resources;
using AlneDex.Services.Community.Contracts.ReferenceData;


namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	/// <summary>
	/// Represents base class for controller without specific implemented actions
	/// </summary>
	public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
	{
		/// <summary>
		/// FillModel
		/// </summary>
		/// <param name="resp"></param>
		protected virtual void FillModel(InitReferenceDataManagementModelResponseMessage resp)
		{
			// Collections are copied only when non-null and non-empty, so an empty list in the
			// response leaves the model's existing value in place rather than clearing it.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// Transform receives both the current model value and the response data, and its
				// result becomes the new Value.
				base.Model.MatchingResult.Value = CoreModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is set to the freshly assigned Value, so both hold the same result
				// for each property filled here; every block below repeats this pairing.
				base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				base.Model.SearchCriteria.Value = CoreModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
				base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
			}
			// Nullable scalars are copied only when HasValue is true; for example, a response with
			// a null DisplayAdvancedParams keeps whatever the model already held.
			bool? displayAdvancedParams = resp.DisplayAdvancedParams;
			if (displayAdvancedParams.HasValue)
				{
					base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
					base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
				}
			bool? searchExecuted = resp.SearchExecuted;
			if (searchExecuted.HasValue)
				{
					base.Model.SearchExecuted.Value = resp.SearchExecuted;
					base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
				}
			int? pageNumber = resp.PageNumber;
			if (pageNumber.HasValue)
				{
					base.Model.PageNumber.Value = resp.PageNumber;
					base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
				}
			int? startIndex = resp.StartIndex;
			if (startIndex.HasValue)
				{
					base.Model.StartIndex.Value = resp.StartIndex;
					base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
				}
			int? endIndex = resp.EndIndex;
			if (endIndex.HasValue)
				{
					base.Model.EndIndex.Value = resp.EndIndex;
					base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
				}
			// Reference-typed fields are checked for null only, with no emptiness test, and are
			// assigned directly without an adapter.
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
				// Folder data goes through CommonModelsAdapter, while result and type lists use
				// CoreModelsAdapter or QuerybuilderModelsAdapter.
				base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
				base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
			}
			if (resp.ReferenceDataTypes != null && resp.ReferenceDataTypes.Count > 0)
			{
				base.Model.ReferenceDataTypes.Value = CoreModelsAdapter.Transform(base.Model.ReferenceDataTypes.Value, resp.ReferenceDataTypes);
				base.Model.ReferenceDataTypes.OriginalValue = base.Model.ReferenceDataTypes.Value;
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

			// Called after every field is handled, so an override sees the completed model; it
			// runs even when the response carried nothing to copy.
			this.OnAfterFillModel();
		}

		/// <summary>
		/// FillInitModelRequestMessage
		/// </summary>
		/// <param name="req"></param>
		protected virtual void FillInitModelRequestMessage(InitReferenceDataManagementModelRequestMessage req)
		{
			// A new parameters contract is created first so that FillQueryParameters writes into a
			// fresh object instead of a null property.
			req.InitialSearchParameters = new Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataSearchQueryParametersDataContract();
			// The perspective is sent by its ToString name.
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;

			this.FillQueryParameters(req.InitialSearchParameters);

				// Only the Index init action is passed on; any other InitAction leaves
				// ControllerInitActionName unset on the request.
				if (this.Model.InitAction == ReferenceDataManagementInitActionEnum.Index)
				{
					req.ControllerInitActionName = ReferenceDataManagementInitActionEnum.Index.ToString();
				}

		}

		/// <summary>
		/// SetGridState
		/// </summary>
		public virtual void SetGridState()
		{
			#region Transform CurrentPaginator Value to Enum

			// The stored style number selects the grid style: 0 gives page-number links and 1
			// gives simple paging links.
			int? paginatorStyleValue = this.Model.CurrentPagingStyle.Value;

			// A null value compares unequal to both 0 and 1, so null or any other number falls
			// through both branches and leaves the grid's current style unchanged.
			if (paginatorStyleValue == 0 && paginatorStyleValue != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MVCPageNumbersPaginatorLinks);
			}
			else if (paginatorStyleValue == 1 && paginatorStyleValue != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MVCSimplePagingLinks);
			}

			#endregion
				
			#region Transform PageNumber and pageSize of paginator from system parameters

			int? pageNumberValue = this.Model.PageNumber.Value;

			// Paging is applied only when a page number is stored and the grid has an active
			// paginator; otherwise the paginator keeps its own state.
			if (pageNumberValue.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				// The stored value becomes the current page as given, so model page 3 sets
				// CurrentPage to 3.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on every call;
				// int.Parse throws if that setting is missing or not a whole number, and a value
				// of "25" gives 25 rows per page.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			#endregion
		}

		/// <summary>
		/// SetCustomSearchGridState
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			#region Transform CurrentPaginator Value to Enum

			// Uses the same mapping as SetGridState but targets the custom query result grid, so
			// both grids follow one shared CurrentPagingStyle.
			int? paginatorStyleValue = this.Model.CurrentPagingStyle.Value;

			if (paginatorStyleValue == 0 && paginatorStyleValue != null)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.MVCPageNumbersPaginatorLinks);
			}
			else if (paginatorStyleValue == 1 && paginatorStyleValue != null)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.MVCSimplePagingLinks);
			}

			#endregion

			#region Transform PageNumber and pageSize of paginator from system parameters

			// PageNumber is also shared with the main result grid, so either grid is set to the
			// same page.
			int? pageNumberValue = this.Model.PageNumber.Value;

			if (pageNumberValue.HasValue && this._grdCustomQueryResultGrid.ActivePaginator != null)
			{
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// The page size comes from the same DefaultGridPageSize setting and throws under
				// the same conditions.
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			#endregion
		}

		#region Generated Members
		
		/// <summary>
		/// CleanUpTitleFields
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			// Each of the four title spans gets a newly created StringValueWrapper that replaces
			// its previous text.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		/// <summary>
		/// RenderTitleFields
		/// </summary>
		public virtual void RenderTitleFields()
		{
			// Rendering goes straight to the HTTP response's output writer instead of through a
			// view.
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
			        // The title row is written before the search friendly text, so this call order
			        // is the order in the response.
			        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
			        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		} 
		
		#endregion


	}
}

/*
 * Loads an init response into the controller's model, builds the init request, and drives the
 * search grid's title, paging state and search widget. FillModel copies each response field into
 * the matching model property only when the response carries something (a non-null object, a
 * nullable with a value, or a non-empty list), points OriginalValue at the same object, and ends
 * by calling OnAfterFillModel. SetGridState and UpdateSearchWidget read model values that
 * FillModel sets. The Write methods render controls straight into the HTTP response output, so the
 * order of calls and of Render statements sets the order of the markup.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using global::Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using global::Fenlalio.CommonLibrary.MvcBase.Configuration;
	using global::Fenlalio.CommonLibrary.MvcBase.Menu;
	using global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using global::Fenlalio.CommonLibrary.MvcBase.Resources;
	using global::Fenlalio.CommonLibrary.MvcLib.Configuration;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::Fenlalio.CommonLibrary.MvcLib.Localization;
	using global::Fenlalio.CommonLibrary.MvcLib.Messages;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Zones;
	using global::AlneDex.Mvc.Community.Users.Controllers;
	using global::AlneDex.Mvc.Community.Users.Models;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System;
	using global::AlneDex.Services.Community.Contracts.Users;

	/// <summary>
	/// The API exposed by the AdminIpsManagementBulkActionController class.
	/// </summary>
	public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
	{
		
		/// <summary>
		/// Fills the model with the values of the init response.
		/// </summary>
		/// <param name="resp">The response message to use as source for the values.</param>
		protected virtual void FillModel(InitAdminIpsManagementBulkActionModelResponseMessage resp)
		{
			// A null or empty list leaves the model's current value in place rather than clearing
			// it; the adapter is passed both the current model value and the response data.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				this.Model.MatchingResult.Value = UsersModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is given the same reference as Value, so after the fill both name
				// one object.
				this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
			}
			
			if (resp.SearchCriteria != null)
			{
				this.Model.SearchCriteria.Value = UsersModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
				this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
			}
			
			// Nullable flags are copied only when set, so a response with null keeps whatever the
			// model already held.
			if (resp.DisplayAdvancedParams.HasValue)
			{
				this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
			}
			
			if (resp.SearchExecuted.HasValue)
			{
				this.Model.SearchExecuted.Value = resp.SearchExecuted;
				this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
			}
			
			// PageNumber, StartIndex and EndIndex are each copied on their own, so a response may
			// set some of them and not the others; nothing here checks that they agree.
			if (resp.PageNumber.HasValue)
			{
				this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			
			if (resp.StartIndex.HasValue)
			{
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			
			if (resp.EndIndex.HasValue)
			{
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			
			// SetGridState later compares this integer against the Classic and PDFPaging values of
			// PaginatorStyleType.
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
			
			// Folder data goes through the common library's adapter instead of the users adapter
			// used above.
			if (resp.SelectedFolder != null)
			{
				this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
				this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
			}
			
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				this.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
				this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
			}
			
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
			}
			
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
			}
			
			// The selected ids are rebuilt as a fresh tree rather than transformed; for items 5
			// and 9 the new root gets two Int64ValueNode children, 5 then 9.
			if (resp.AdminIpsSelected != null && resp.AdminIpsSelected.Count > 0)
			{
				this.Model.AdminIpsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
				// OriginalValue takes the root before the children are added, but since it is the
				// same object it ends up with the same children as Value.
				this.Model.AdminIpsSelected.OriginalValue = this.Model.AdminIpsSelected.Value;
				foreach (Int64 item in resp.AdminIpsSelected.Items)
				{
					this.Model.AdminIpsSelected.Value.AddChildNode(new Int64ValueNode(item));
				}
			}
			
			// Runs after every fill, including one where the response supplied nothing and the
			// model is unchanged.
			OnAfterFillModel();
		}

		/// <summary>
		/// Fills the request with the view state.
		/// </summary>
		/// <param name="req">The request message to fill.</param>
		protected virtual void FillInitModelRequestMessage(InitAdminIpsManagementBulkActionModelRequestMessage req)
		{
			// A new parameters contract is created on each call, replacing any already on the
			// request, and then FillQueryParameters populates it.
			req.InitialSearchParameters = new AdminIpsSearchQueryParametersDataContract();
			FillQueryParameters(req.InitialSearchParameters);
		}
		
		protected void SetUpGridTitle()
		{
			// Each of these four title spans gets a new StringValueWrapper, replacing any text set
			// earlier.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void SetGridState()
		{
			// Only Classic and PDFPaging are mapped; a null or any other value leaves the grid's
			// paging style as it was. For example, a stored value equal to
			// (int)PaginatorStyleType.Classic selects Classic.
			if (this.Model.CurrentPagingStyle.Value != null && this.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Classic)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Classic);
			}
			else if (this.Model.CurrentPagingStyle.Value != null && this.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.PDFPaging)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PDFPaging);
			}
			
			// The page is restored only when the model holds a page number and the grid has an
			// active paginator; otherwise the paginator is left untouched.
			if (this.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// The page size is fixed at 8 whenever the page is restored, whatever the response
				// held.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = 8;
			}
		}

		protected virtual void ResetSearchWidget()
		{
			// Updating first makes the rendered widget show the current advanced-search flag from
			// the model.
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		protected virtual void UpdateSearchWidget()
		{
			// Needs DisplayAdvancedParams to hold a value; reading Value on an empty nullable
			// throws InvalidOperationException.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		
		protected virtual void WriteSearchWidget()
		{
			// The writer wraps the response's output, so the widget's markup is written directly
			// into the current response instead of being returned.
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}
		
		protected virtual void WriteGridTitleFields()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// These spans are rendered in this fixed sequence, so the markup appears in this
				// order; the last one comes from the search friendly text row rather than the
				// title row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}
	}
}

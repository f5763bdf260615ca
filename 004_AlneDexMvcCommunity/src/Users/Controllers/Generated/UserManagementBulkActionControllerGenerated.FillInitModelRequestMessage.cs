/*
 * Prepares the user search and results grid for a bulk user action, and runs that action on the
 * selected users. FillInitModelRequestMessage picks the initial user state filter from the current
 * perspective before FillQueryParameters adds the rest of the query. SetCommonDefaultModelValues
 * fills missing display and paging values, and UpdateSearchWidget needs DisplayAdvancedParams to
 * hold a value. InvokeMultipleUserService passes the selected user ids and a UsersServiceClient to
 * a caller-supplied delegate, then clears the selection, repeats the search and refreshes the grid
 * and message panel. The Write methods render widgets straight into the HTTP response output.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
	public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel> {
		
		/// <summary>
		/// Fills up request message properties corresponding to current view's search parameters.
		/// </summary>
		/// <param name="req">Request messaged to fill.</param>
		protected virtual void FillInitModelRequestMessage(InitUserManagementBulkActionModelRequestMessage req) {
			// A new parameters object is built on every call, so no filter from an earlier request
			// carries over.
			req.InitialSearchParameters = new UserSearchAllUsersQueryParametersDataContract();
			// Activate and Delete search inactive users, Deactivate searches active ones; any
			// other perspective leaves State unset.
			if (this.Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Activate) {
				req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
			}
			else if (this.Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Deactivate) {
				req.InitialSearchParameters.State = BaseStateDataContract.Active;
			}
			else if (this.Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Delete) {
				req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
			}
			// Runs after State is chosen and fills the same parameters object.
			FillQueryParameters(req.InitialSearchParameters);
		}
		/// <summary>
		/// Sets up dynamic title of the search grid
		/// </summary>
		protected void SetUpGridTitle() {
			// Four of the title spans get a new StringValueWrapper; the main grid title span is
			// not reset here, though WriteGridTitleFields renders it.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		/// <summary>
		/// Sets the pagination state of the grid based on its model
		/// </summary>
		public virtual void SetGridState()
		{
			// Style 0 selects the common paginator and 1 the alphabet paginator; any other value
			// leaves the grid's style as it was.
			if(this.Model.CurrentPagingStyle.Value == 0)
			{ 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Common);
			}
			else if(this.Model.CurrentPagingStyle.Value == 1)
			{ 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Alphabet);
			}

			// Page number and size are applied only when the model has a page number and the grid
			// has an active paginator.
			if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{ 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// int.Parse throws if the DefaultGridPageSize setting is missing or not numeric.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		/// <summary>
		/// Resets and re-renders the search widget as per its state in the model.
		/// </summary>
		protected virtual void ResetSearchWidget() {
			// Updating first makes the rendered widget match the model.
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		/// <summary>
		/// Updates the properties of the search widget as per its state in the model.
		/// </summary>
		protected virtual void UpdateSearchWidget() {
			// The inner .Value throws if DisplayAdvancedParams holds no value, so
			// SetCommonDefaultModelValues must have run or the value must have been posted.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		
		/// <summary>
		/// Writes a Search Grid Widget
		/// </summary>
		protected virtual void WriteSearchWidget() {
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
		}
		
		/// <summary>
		/// Writes a Grid Title
		/// </summary>
		protected virtual void WriteGridTitleFields() {
			// The render order here fixes the order of the title pieces in the response, ending
			// with the friendly search-result text.
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}

		/// <summary>
		/// Sets defaults to common model values that are not already set.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues() {
			// DisplayAdvancedParams.
			if (!Model.DisplayAdvancedParams.HasValue) {
				Model.DisplayAdvancedParams.Value = false;
			}
			// StartIndex.
			if (!Model.StartIndex.HasValue) {
				// With a page size of 20, the default window covers rows 1 to 20.
				Model.StartIndex.Value = 1;
			}
			// EndIndex.
			if (!Model.EndIndex.HasValue) {
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// PageNumber.
			if (!Model.PageNumber.Value.HasValue) {
				Model.PageNumber.Value = 0;
			}
		}

		protected virtual ActionResult InvokeMultipleUserService(ServiceInvoker del, string successMsg, 
			string warningMsg) {
			// Without a selection the service is never called and only the warning is shown.
			if (Model.UsersSelected.HasValue) {
				CustomList<long> userIds;
				NodeBase<UserSearchAllUsersQueryResultSetModelValueNode> selectedUsers;
				GetSelectedUsers(out userIds, out selectedUsers);

				// The client is disposed as soon as the delegate returns.
				using (var usersService = new UsersServiceClient()) {
					del(usersService, userIds);
				}

				// The selection is cleared so it is not applied again after the action.
				Model.UsersSelected.Value.ClearChildNodes();

				// The row window is nulled, then the search is repeated so the grid shows the
				// users after the action.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				PerformSearch(false);

				int rowToResetWhenEditDone = 0;
				this.RefreshMatchingResultsGrid(rowToResetWhenEditDone);
				this.RefreshMessagePanel(MessageType.Info, successMsg);
			}
			else {
				this.RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			// The response content comes from the refresh calls, so an empty result is returned in
			// both branches.
			return new EmptyResult();
		}

		protected virtual bool ValidateSearchModel() {
			// Validation applies only when a positive minimum length is configured.
			if (CommonSettings.SimpleSearchMinCharacters > 0) {
				// With a minimum of 3: simple mode fails on missing text or "ab"; advanced mode
				// fails on "ab" but passes when no text is given.
				if (((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)) ||
					((!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))) {
					return false;
				}
			}

			return true;
		}
	}
}

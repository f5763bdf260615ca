/*
 * Keeps the shared Model's folder, paging and search state in step with the user grids and redraws
 * them. The reset helpers go back to the first page, sized by the DefaultGridPageSize app setting,
 * rerun the regular or custom search, and rewrite the grid markup. The go-to-page actions call the
 * service again only when the requested end index lies beyond the rows already held. The order-by
 * action copies the posted filters into the _advancedSearchAjax fields before
 * ProcessAdvancedSearchAjaxBoundArguments runs, then searches and redraws. Model initialization
 * calls the users service unless AvoidCallingInitTransaction is set.
 */
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
	{
		/// <summary>
		/// Returns the extra folder whose name and folder code both match, or null when there are
		/// no extra folders or none match; SingleOrDefault throws if two nodes share the same name
		/// and code pair.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel result = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				var nodes = Model.ExtraFolders.Value;
				var foundNode = nodes.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
				if (foundNode != null)
					result = foundNode.Value;
			}
			return result;
		}
		/// <summary>
		/// Returns the regular grid to its first page, using the current folder's default order.
		/// The order and paging values are set before PerformSearch so the search uses them. When
		/// updatePerspective is true it also recomputes the perspective, hides the advanced
		/// parameters when model storage is on, and refreshes the folder widget.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if (ModelStorageEnabled)
					Model.DisplayAdvancedParams.Value = false;
				this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
			}
			Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the setting is missing or not an integer; with a setting of 20
			// the reset page covers indexes 1 to 20.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// Cleared after the reset search, so the flag stays false even though a search has
			// just run.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				this.RefreshFolderWidget(this.FolderFolderName);
			}
			this.InitializeMainTableRowMiddleCell1Element();
			// The title becomes the selected folder's label in upper case only for a folder with
			// an owner and an existing title span; otherwise the text set by
			// InitializeMainTableRowMiddleCell1Element stays.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) 
			{
				this.WriteCell(writer, this._tblMainTableTrRowMiddleTdCell1);
			}
		}
		/// <summary>
		/// Custom-search counterpart of ResetManagement: it empties the previous custom result,
		/// searches from the first page, refreshes the grid at page 0 and the folder widget, then
		/// writes a fixed "CUSTOM SEARCH" title before writing the fields partial.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			this.InitializeFieldsPartial();
			this.RefreshCustomSearchGrid(0);
			this.RefreshFolderWidget(this.FolderFolderName);
			this.CleanUpTitleFields();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			this.WriteFieldsPartial();
		}
		#region Ajax methods
		/// <summary>
		/// Reloads only when no result is held, or when the criteria's end index exceeds both the
		/// rows held and the page size. Example: page size 20, 40 rows held, StartIdx 40 and EndIdx
		/// 60 give a search for 41 to 61. With EndIdx 40 the grid is redrawn from the rows already
		/// held. A null EndIdx makes both comparisons false.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? tmpLastIdxValue = Model.SearchCriteria.Value.EndIdx.Value;
			// Uses the model's end index as the page size when set, else the configured default.
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			//Valida se no tem mais resultados na consulta que possam ser carregados da base de acordo com o start e end atuais
			if ((Model.MatchingResult.Value == null) || ((tmpLastIdxValue > Model.MatchingResult.Value.ChildNodesCount) && (tmpLastIdxValue > pageSize)))
			{
				Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)tmpLastIdxValue + 1;
				PerformSearch(ModelStorageEnabled);
			}
			// PageNumber must hold a value here; Value throws when it is null.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		/// <summary>
		/// Public POST entry point; all work happens in the overridable internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<Int32> pageNumber, System.Nullable<Int64> startIdx, System.Nullable<Int64> endIdx, System.Nullable<Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String userCode, System.String completeName, System.String displayName, System.String userName, System.String email, System.String createDateFrom, System.String createDateTo, System.String jobTitle, System.String idNumber, System.String phone, System.String fax, System.String memberIn, System.String memberInText, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> gender, System.String address, System.String zipCode, System.String province, System.String country)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, userCode, completeName, displayName, userName, email, createDateFrom, createDateTo, jobTitle, idNumber, phone, fax, memberIn, memberInText, state, gender, address, zipCode, province, country);
		}
		/// <summary>
		/// Stores every posted filter in its _advancedSearchAjax field and builds the model when
		/// storage is off and none exists. After ProcessAdvancedSearchAjaxBoundArguments runs, it
		/// applies the sort, searches and redraws the grid at the current page.
		/// </summary>
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<Int32> pageNumber, System.Nullable<Int64> startIdx, System.Nullable<Int64> endIdx, System.Nullable<Int32> currentPagingStyle, System.Nullable<Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> orderParam, System.Nullable<Boolean> searchExecuted, System.String userCode, System.String completeName, System.String displayName, System.String userName, System.String email, System.String createDateFrom, System.String createDateTo, System.String jobTitle, System.String idNumber, System.String phone, System.String fax, System.String memberIn, System.String memberInText, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> gender, System.String address, System.String zipCode, System.String province, System.String country)
		{
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxUserCode = userCode;
			this._advancedSearchAjaxCompleteName = completeName;
			this._advancedSearchAjaxDisplayName = displayName;
			this._advancedSearchAjaxUserName = userName;
			this._advancedSearchAjaxEmail = email;
			DateTime tmpDate;
			// An empty or unparsable date, such as "abc", becomes null rather than an error;
			// parsing follows the current culture.
			if (DateTime.TryParse(createDateFrom, out tmpDate))
			{
				this._advancedSearchAjaxCreateDateFrom = tmpDate;
			}
			else
			{
				this._advancedSearchAjaxCreateDateFrom = default(DateTime?);
			}
			DateTime tmpDate0;
			if (DateTime.TryParse(createDateTo, out tmpDate0))
			{
				this._advancedSearchAjaxCreateDateTo = tmpDate0;
			}
			else
			{
				this._advancedSearchAjaxCreateDateTo = default(DateTime?);
			}
			this._advancedSearchAjaxJobTitle = jobTitle;
			this._advancedSearchAjaxIdNumber = idNumber;
			this._advancedSearchAjaxPhone = phone;
			this._advancedSearchAjaxFax = fax;
			this._advancedSearchAjaxMemberIn = memberIn;
			this._advancedSearchAjaxMemberInText = memberInText;
			this._advancedSearchAjaxState = state;
			this._advancedSearchAjaxGender = gender;
			this._advancedSearchAjaxAddress = address;
			this._advancedSearchAjaxZipCode = zipCode;
			this._advancedSearchAjaxProvince = province;
			// Only country turns an empty string into null; the other text fields are stored as
			// posted.
			this._advancedSearchAjaxCountry = string.IsNullOrEmpty(country) ? null : country;
			this._currentPerspective = perspective;
			if (!ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
					this._currentPerspective = perspective;
				InitializeModel(false, null, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "User Management"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// A non-blank sort clears both indexes and replaces the order parameter; a blank sort
			// keeps the existing order.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = default(Int32?);
				Model.EndIndex.Value = default(Int32?);
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract>(sort);
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			// A missing page number falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}

		/// <summary>
		/// Same reload rule as ResultListGoToPageInternal, but it counts the custom query rows and
		/// runs PerformCustomSearch.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			long? tmpLastIdxValue = Model.SearchCriteria.Value.EndIdx.Value;
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			//Valida se no tem mais resultados na consulta que possam ser carregados da base de acordo com o start e end atuais
			if ((Model.CustomQueryResult.Value == null) || ((tmpLastIdxValue > Model.CustomQueryResult.Value.ChildNodesCount) && (tmpLastIdxValue > pageSize)))
			{
				Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)tmpLastIdxValue + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		/// <summary>
		/// Public POST entry point that forwards the column and sort unchanged.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
		#endregion
		/// <summary>
		/// Builds a request from the current user context and FillInitModelRequestMessage, calls
		/// InitUserManagementModel, then fills the model once the client is disposed. When
		/// AvoidCallingInitTransaction is true, nothing is called and the model is left as it is.
		/// </summary>
		protected override void InitModelInternal()
		{	
			if (!AvoidCallingInitTransaction)
			{
				InitUserManagementModelResponseMessage tmpResponse = null;
				using (UsersServiceClient serviceClient = new UsersServiceClient())
				{
					var request = new InitUserManagementModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
					tmpResponse = serviceClient.InitUserManagementModel(request);
				}
				FillModel((tmpResponse));
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "User Management"));
			}
		}
	}
}

/*
 * Methods for a password policy management screen that build the service requests, set up the two
 * result grids and check search input. FillInitModelRequestMessage and PerformSearch both create a
 * fresh parameters contract and pass it to FillQueryParameters, so the start-up request and later
 * searches draw on the same model values. The standard search goes through UsersServiceClient and
 * stores its result in MatchingResult. The custom search runs the selected folder's stored query
 * text through QuerybuilderServiceClient. SetGridState and SetCustomSearchGridState apply the
 * model's paging style and page number to their grids, and ValidateSearchModel enforces the
 * minimum search text length.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using AlneDex.Services.Community.Contracts.Users;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.TreeModel;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Web = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    
	using Fenlalio.CommonLibrary.MvcLib;

    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementModel>
    {
		#region Methods

		/// <summary>
		/// Creates InitialSearchParameters before FillQueryParameters runs, because that method
		/// fills an existing object. ControllerInitActionName is set only when InitAction is Index
		/// and is left untouched for any other value.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitPasswordPolicyManagementModelRequestMessage req)
		{
			req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract();
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			this.FillQueryParameters(req.InitialSearchParameters);
			if(Model.InitAction == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementInitActionEnum.Index.ToString();
			}
		}

		public virtual void SetGridState()
		{
			// A stored style of 0 selects numbered paging and 1 selects previous/next paging. Any
			// other value, including null, leaves the grid's current style as it is.
			int? currentPagingStyle = Model.CurrentPagingStyle.Value;
			if(currentPagingStyle == 0 && currentPagingStyle != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumberPaginator);
			}
			else
			{
				currentPagingStyle = Model.CurrentPagingStyle.Value;
				if(currentPagingStyle == 1 && currentPagingStyle != null)
				{
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.OnlyPrevNextPaginator);
				}
			}
			var pageNumber = Model.PageNumber.Value;
			// Page state is applied only when a page number is stored and the grid has an active
			// paginator. Int32.Parse throws if the DefaultGridPageSize app setting is missing or
			// not an integer.
			if(pageNumber != null)
			{
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
				{	
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
	                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				}
			}
			// In the LastModified perspective, sorting is turned off on every header column of the
			// main grid.
			if(Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.LastModified)
			{	
				foreach(var headerColumn in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					headerColumn.DisplayOrderBy = false;
				}
			}
		}

		/// <summary>
		/// Uses the same paging rules as SetGridState, but on the custom query grid and without the
		/// perspective check.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			int? currentPagingStyle = Model.CurrentPagingStyle.Value;
			if(currentPagingStyle == 0 && currentPagingStyle != null)
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumberPaginator);
			}
			else
			{
				currentPagingStyle = Model.CurrentPagingStyle.Value;
				if(currentPagingStyle == 1 && currentPagingStyle != null)
				{
					this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.OnlyPrevNextPaginator);
				}
			}
			var pageNumber = Model.PageNumber.Value;
			if(pageNumber != null)
			{
	            if(this._grdCustomQueryResultGrid.ActivePaginator != null)
				{
					this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
	                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				}
			}
		}

		/// <summary>
		/// Gives each of the four title spans a new StringValueWrapper, which drops any text left
		/// from an earlier request.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		/// <summary>
		/// Writes the title cell and then the search text row straight to the response output, in
		/// that order.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			using(HtmlTextWriter htmlw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlw);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlw);
			}
		}

		/// <summary>
		/// SearchExecuted is set to true before validation, so it stays true even when
		/// ValidateSearchParameters rejects the parameters and no service call is made.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			this.Model.SearchExecuted.Value = true;
			using(AlneDex.Services.Community.Contracts.Users.UsersServiceClient serviceProxy = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
			{
				CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryResultSetDataContract> result = null;
				AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchRequestMessage req = new AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchRequestMessage(UserContext.CurrentUserContext);
				req.QueryParameters = new AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract();
				this.FillQueryParameters(req.QueryParameters);
				if(ValidateSearchParameters(req.QueryParameters))
				{
					AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchResponseMessage res = serviceProxy.PasswordPolicySearch(req);
					result = res.QueryResult;
					// Passing null to the adapter builds MatchingResult from the new result alone.
					// Passing the current value lets the adapter work on the existing result when
					// mantainPreviousValues is true.
					if(!mantainPreviousValues)
					{
						this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(null, result);
					}
					else
					{
						this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.MatchingResult.Value, result);
					}
				}			
			}
		}
		
		protected virtual void PerformCustomSearch()
		{
			// Assumes SelectedFolder holds a FolderModelGenerated whose Query is a
			// CustomQueryModelGenerated. Any other runtime type makes these casts throw
			// InvalidCastException.
			this.Model.CustomQueryColumns.Value = ((CustomQueryModelGenerated)((FolderModelGenerated)this.Model.SelectedFolder.Value).Query.Value).ResultColumns.Value;
			using(QuerybuilderServiceClient serviceProxy = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(this.CurrentUserContext);
				req.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				req.QueryText = ((CustomQueryModelGenerated)((FolderModelGenerated)this.Model.SelectedFolder.Value).Query.Value).QuerySQL.Value;
				// Paging is done by the service using the model's StartIndex and EndIndex. Reading
				// .Value.Value throws if either index is null.
				req.HasPagingLogic = true;
				req.StartIndex = this.Model.StartIndex.Value.Value;
				req.EndIndex = this.Model.EndIndex.Value.Value;

				ExecuteQueryResponseMessage res = serviceProxy.ExecuteQuery(req);
				// The existing CustomQueryResult value is passed to the adapter as its target, and
				// no new value is assigned to the model.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, res.QueryResult);
			}
		}

		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the check off, so the method returns true.
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				var displayAdvancedParams = Model.DisplayAdvancedParams.Value;
				// With advanced parameters shown, only text that is present but too short fails;
				// empty text passes. Otherwise, text that is missing or too short fails. For
				// example, with a minimum of 3, "ab" fails in both modes, but missing text fails
				// only in simple mode.
				if((displayAdvancedParams.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) || (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}
			return true;
		}

		#endregion
	}
}

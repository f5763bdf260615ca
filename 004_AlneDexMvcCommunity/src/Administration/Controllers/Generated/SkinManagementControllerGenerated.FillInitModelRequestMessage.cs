/*
 * Builds the skin-management init request, configures the result grids, renders the title fields
 * and runs both the standard and the custom searches. The init request and PerformSearch both fill
 * their query parameters through FillQueryParameters, so the two carry criteria built the same
 * way. A standard search fills and validates parameters, calls SkinSearch on the administration
 * service and stores the adapted result in Model.MatchingResult. A custom search instead runs the
 * selected folder's saved query text through the query builder service, paged by the model's start
 * and end indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcBase.ViewElements;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
	{
		#region Init actions

		/// <summary>
		/// Fills the initial model request message.
		/// </summary>
		/// <param name="req">Request message.</param>
		protected virtual void FillInitModelRequestMessage( global::AlneDex.Services.Community.Contracts.Administration.InitSkinManagementModelRequestMessage req)
		{
			// A new parameters object is assigned before FillQueryParameters runs, so the initial
			// search criteria are built from scratch rather than reused.
			req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Administration.SkinSearchQueryParametersDataContract();
			// The perspective is sent by its ToString name, not as an enum value.
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			// The same filling routine used by PerformSearch, so the init request and later
			// searches send criteria built identically.
			FillQueryParameters( req.InitialSearchParameters);
			// Only the Index init action sets ControllerInitActionName; any other InitAction
			// leaves it unset on the request.
			if(this.Model.InitAction== global::AlneDex.Mvc.Community.Administration.Models.SkinManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = global::AlneDex.Mvc.Community.Administration.Models.SkinManagementInitActionEnum.Index.ToString();
			}
		}


		#endregion //Init actions
		#region Search section

		/// <summary>
		/// Sets the grid state.
		/// </summary>
		public virtual void SetGridState()
		{
			// Paging style 0 maps to ClickPage and 1 to Scroll; any other value leaves the grid's
			// current style as it is.
			if (this.Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ClickPage);
			}
			else if (this.Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Scroll);
			}

			// Page number and size are applied only when the model holds a page number and the
			// grid has an active paginator; otherwise the paginator keeps its own values.
			if (this.Model.PageNumber.Value != null &&  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator!=null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// Page size comes from the DefaultGridPageSize app setting, not the model;
				// int.Parse throws if that setting is missing or not a whole number.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Sets the custom search grid state.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			// Same mapping as SetGridState, applied to the custom query result grid instead of the
			// main result grid.
			if (this.Model.CurrentPagingStyle.Value == 0)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.ClickPage);
			}
			else if (this.Model.CurrentPagingStyle.Value == 1)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Scroll);
			}

			if (this.Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Cleans up title fields.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			// Each of the four title spans gets a new wrapper, discarding any text set on it
			// earlier.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(); 
		}

		/// <summary>
		/// Renders the title fields.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			// The title row and then the friendly search text are written straight into the
			// response output, in that order.
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}

		/// <summary>
		/// Performs the search.
		/// </summary>
		/// <param name="mantainPreviousValues">if set to <c>true</c> [mantain previous values].</param>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before validation and the service call, so it reads true even when validation
			// fails or the call throws.
			this.Model.SearchExecuted.Value = true;

			// The service client is disposed when the using block ends.
			using (global::AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient client = new global::AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
			{
				global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinSearchQueryResultSetDataContract> response = null;

				AlneDex.Services.Community.Contracts.Administration.SkinSearchRequestMessage request = new global::AlneDex.Services.Community.Contracts.Administration.SkinSearchRequestMessage(global::Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				request.QueryParameters = new AlneDex.Services.Community.Contracts.Administration.SkinSearchQueryParametersDataContract();
				// Parameters are rebuilt from the model on every call instead of reusing the ones
				// from the init request.
				FillQueryParameters(request.QueryParameters);
				// When validation fails, no service call is made and MatchingResult keeps its
				// previous value.
				if (ValidateSearchParameters(request.QueryParameters))
				{
					AlneDex.Services.Community.Contracts.Administration.SkinSearchResponseMessage responseMessage = client.SkinSearch(request);
					response = responseMessage.QueryResult;
					//add view models to the model.
					if (!mantainPreviousValues)
					{
						// Passing null hands the adapter no earlier list, so the new result stands
						// on its own.
						this.Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(null, response);
					}
					else
					{
						// The current MatchingResult is handed to the adapter along with the new
						// page, so earlier rows are available to it when results are kept.
						this.Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.MatchingResult.Value, response);
					}
				}
			}



		}
		#endregion
		#region Custom Search section

		/// <summary>
		/// Performs the custom search.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			//we will need to tell the model which are the columns to be used in the query model as it cannot determine this.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			
			// The line above dereferences SelectedFolder.Value.Query.Value, so a folder with a
			// query must be selected before this runs.
			using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
				// Uses the columns copied onto CustomQueryColumns just above, converted into the
				// service's column contracts.
				request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				request.HasPagingLogic = true;
				// Both StartIndex and EndIndex must be set, since reading .Value on a null
				// Nullable throws InvalidOperationException.
				request.StartIndex = this.Model.StartIndex.Value.Value;
				request.EndIndex =this.Model.EndIndex.Value.Value;
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = client.ExecuteQuery(request);
				// The adapter fills the existing CustomQueryResult object, or creates one when it is
				// unset, and its return value is stored back on the model.
				this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
			}

		}

		#endregion

		/// <summary>
		/// Validates the search model.
		/// </summary>
		/// <returns>If the validation is successful.</returns>
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the length check off and the model always passes.
			if(CommonSettings.SimpleSearchMinCharacters>0)
			{
				// && binds tighter than ||, giving two cases, and a null DisplayAdvancedParams
				// counts as simple mode. With a minimum of 3, advanced mode fails for "ab" but
				// passes with no text. Simple mode fails with no text or "ab" and passes with
				// "abc".
				if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters 
						|| this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					// Returning false tells the caller the criteria are too short to search with.
					return false;
				}
			}
			return true;
		}
	}
}

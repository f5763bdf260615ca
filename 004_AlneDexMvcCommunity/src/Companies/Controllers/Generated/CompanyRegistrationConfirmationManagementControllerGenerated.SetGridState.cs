/*
 * Drives a company registration confirmation search page by turning model state into query
 * parameters, calling either the companies search service or a querybuilder service, and storing
 * the results back on the model. Paging state moves from Model.CurrentPagingStyle and
 * Model.PageNumber into one of two grids, and the refresh methods then render just those grids
 * straight into the response output. The refresh methods rely on a fixed order: store the page
 * number, make sure the form is built, apply grid state, then render. Page size comes from the
 * DefaultGridPageSize app setting in several places, so a missing or non-numeric value makes
 * int.Parse throw.
 */
using System;
using System.Configuration;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// A base class for the CompanyRegistrationConfirmationManagementController class.
	/// Represents the Controller for the CompanyRegistrationConfirmationManagement.aspx view.
	/// </summary>
	public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase
		<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementModel>
	{
		#region Methods
		/// <summary>
		/// Maps the integer CurrentPagingStyle onto the result grid; a value matching neither style
		/// leaves the grid's current style unchanged. The page number and page size are applied
		/// only when a page number is stored and the grid has an active paginator.
		/// </summary>
		public virtual void SetGridState()
		{
		    if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Datapager)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Datapager);
		    }
		    else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Paginator)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Paginator);
		    }

			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.GetValueOrDefault();
				// Page size always comes from configuration, not from the model, so a value like
				// "20" fixes every page at 20 rows.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		/// <summary>
		/// Same steps as SetGridState, applied to the custom query result grid instead of the main
		/// result grid.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
		    if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Datapager)
		    {
		        _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Datapager);
		    }
		    else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Paginator)
		    {
		        _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Paginator);
		    }

			if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.GetValueOrDefault();
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Resets the four title spans by giving each a new StringValueWrapper instance.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		}
		
		
		/// <summary>
		/// Writes the title row cell and then the friendly search text to the response, in that
		/// order.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}

		/// <summary>
		/// Executes te action for the CompanyRegistrationConfirmationIndexedSearch service
		/// </summary>
		/// <param name="mantainPreviousValues">Keep previous matching results</param>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before validation, so it is true even when validation rejects the parameters and
			// no service call is made.
			Model.SearchExecuted.Value = true;

			using (var service = new CompaniesServiceClient())
			{
				CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract> searchResult = null;

				var requestMessage = new CompanyRegistrationConfirmationIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				requestMessage.QueryParameters = new CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract();
				FillQueryParameters(requestMessage.QueryParameters);
					
				if (ValidateSearchParameters(requestMessage.QueryParameters))
				{
					// The service is called only when the filled parameters pass validation;
					// otherwise MatchingResult keeps its earlier value.
					var responseMessage = service.CompanyRegistrationConfirmationIndexedSearch(requestMessage);

					searchResult = responseMessage.QueryResult;

					// verify if previous values on the model should be cleaned
					if (!mantainPreviousValues)
					{
						// Passing null asks the adapter to build the result only from the new
						// search result.
						Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, searchResult);
					}
					else
					{
						// Passes the existing matching result to the adapter together with the new
						// one, so earlier rows can be kept.
						Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, searchResult);
					}
				}
			}
		}
		
		protected virtual void PerformCustomSearch()
		{
            // Requires a selected folder with a query; its result columns become the model's
            // custom columns before they are sent.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			// search in the database
			using (var querybuilderService = new QuerybuilderServiceClient())
			{
				var requestMsg = new ExecuteQueryRequestMessage(this.CurrentUserContext);

				requestMsg.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				requestMsg.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				requestMsg.HasPagingLogic = true;
				// StartIndex and EndIndex must both hold values here, since their inner values are
				// read directly.
				requestMsg.StartIndex = Model.StartIndex.Value.Value;
				requestMsg.EndIndex = Model.EndIndex.Value.Value;

				var response = querybuilderService.ExecuteQuery(requestMsg);

				// The adapter receives the model's existing result object as its target; nothing
				// is assigned from a return value.
				QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
			}
		}
		
		///<summary>
		///
		/// Validates if input params are in conformity with Configuration settings.
		///
		/// True when everything went fine, false otherwise
		///
		///</summary>
		protected virtual bool ValidateSearchModel()
		{
			//verificare daca textul de cautare indeplineste conditiile din settings - nr min de caractere introduse
			//verificare cautare avansata ce contine si date
			#region VALIDARE_DIMENSIUNE_MINIMA_SEARCH_SIMPLU

			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// When the minimum is positive, advanced mode fails only if text is present and
				// too short, while simple mode also fails when no text is given. With a minimum of
				// 3: advanced with "ab" fails, advanced with no text passes, simple with no text
				// fails, and "abc" passes in both modes.
				if ((
					(Model.DisplayAdvancedParams.Value.GetValueOrDefault()) &&
					Model.SearchCriteria.Value.AllWords2Search.HasValue &&
					(Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					)
					||
					(
					(!Model.DisplayAdvancedParams.Value.GetValueOrDefault()) &&
					(
					(!Model.SearchCriteria.Value.AllWords2Search.HasValue) ||
					(Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					)
					)
				   )
				{
					return false;
				}
			}

			#endregion

			// A minimum of zero or less skips every length check.
			return true;
		}
		
		///<summary>
		///
		/// Populates the query parameter in the required data contract
		///
		///</summary>		
		protected virtual void FillQueryParameters(CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract queryPrms)
		{
 			// see if there are value for quick search
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Quick search text is trimmed but not wrapped, unlike Name below.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// input of the filter
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				// Name and State are copied only when a folder is selected or advanced parameters
				// are shown and set to true.
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// Trims the name and wraps it in percent signs, so " abc " becomes "%abc%".
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
			        queryPrms.State = Model.SearchCriteria.Value.State.Value;
			    
			}

			// The order from the criteria is only a default; the perspective switch below can
			// replace it.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

			switch (Model.CurrentPerspective)
			{
			    // LastModified forces descending last-modified order, whatever order the criteria
			    // held.
			    case CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified:
			        queryPrms.OrderParam = CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.LastModifiedDateDesc;
			        break;
			    // Active and Inactive force State, overriding any state copied from the criteria
			    // above.
			    case CompanyRegistrationConfirmationManagementPerspectiveEnum.Active:
			        queryPrms.State = BaseStateDataContract.Active;
			        break;
			    case CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive:
			        queryPrms.State = BaseStateDataContract.Inactive;
			        break;
			    // Other perspectives keep the order and state set earlier.
			    default:
			        break;
			}

			// managing startIndex and Start Count - for pagination purposes			
			
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				// With no start index, paging begins at 1.
				queryPrms.StartIdx = 1;
			}
			
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				// With no end index, the page size setting is used, so with a setting of 20 and no
				// stored indices the request covers 1 to 20.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		#region Event handlers

		#region Shared
		#region Control events
		#endregion


		#region View synch
		/// <summary>
		/// Updates the context URL, stores the page, ensures the form exists, then applies grid
		/// state before rendering. Calling SetGridState before InitializeFieldsPartial could touch
		/// fields that are not built yet. Only the grid title and the grid are written to the
		/// response.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();

			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}

		}

		/// <summary>
		/// Follows the same order as RefreshMatchingResultsGrid for the custom query grid, but
		/// renders only the grid, without a title.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();

		    using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
		    {
		        _grdCustomQueryResultGrid.Render(writer);
		    }
		}

		public virtual void ResetSearchWidget()
		{
			// Syncs the widget with the model before writing it, so the written widget reflects
			// the current advanced-search flag.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget()
		{
			// Requires DisplayAdvancedParams to hold a value, since its inner value is read
			// directly.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		#endregion

		#region Partial View
		protected virtual void InitializeFieldsPartial()
		{
			// Builds the form only when its field is still null, so repeated refreshes reuse the
			// same form element.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		/// <summary>
		/// Write CompanyRegistrationConfirmationManagement fields partial
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			// Does not call InitializeFieldsPartial itself, so the form must already have been
			// built before this method runs.
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}

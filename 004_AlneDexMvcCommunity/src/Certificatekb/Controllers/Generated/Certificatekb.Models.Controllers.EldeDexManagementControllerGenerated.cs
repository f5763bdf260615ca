/*
 * Controller logic for a certificate logging management page, built around a shared Model. It
 * restores paging on the custom query grid, clears or renders the title area, and refreshes the
 * results grid by writing HTML straight to the response. PerformSearch fills the logging search
 * parameters from the search criteria, checks them, and calls the logging search service, storing
 * the matches in MatchingResult. PerformCustomSearch instead runs the selected folder's saved
 * query through the query builder service with start and end indexes. ValidateSearchModel checks
 * the search text against the configured minimum length.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// 	<para>
	/// 	Controller for EldeDexManagement element
	/// 	</para>
	/// 	<para>
	/// 	Markup file: Ca/EldeDexManagement
	/// 	</para>
	/// 	<para>
	/// 	Namespace: Fenlalio.Ca.Pt.Certificate
	/// 	</para>
	/// </summary>
	/// <remarks>
	/// 	<definition path="Source/Controllers/Controller.cs.tt" />
	/// 	<definition path="Source/Controllers/Generated/Controller.Editable.cs.tt" />
	///  	<definition path="Source/Controllers/Generated/Controller.Generated.cs.tt" />
	///  	<definition path="Source/Controllers/Generated/Controller.Renderer.cs.tt" />
	/// </remarks>
	public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<Models.EldeDexManagementModel>
	{
		/******************/
		/* QUERY RESULT *
		/******************/
		/// <summary>
		/// Returns the state from the model to the grid.
		/// </summary>
		public virtual void SetCustomSearchGridState() 
		{
			//Restoring grid state before continuing...
			if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 0) 
			{
				// A paging style of 0 means no paginator and 1 means Extended; a null or any other
				// value leaves the grid's current style as it is.
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.None);
			} 
			else if (Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == 1) 
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Extended);
			}

			// The page is restored only when the model holds a page number and the grid has an
			// active paginator; otherwise paging stays as the grid set it.
			if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null) 
			{
				// The cast is safe here because the condition above rules out a null page number.
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = (int) Model.PageNumber.Value;
				// Page size comes from the DefaultGridPageSize app setting; int.Parse throws if
				// that setting is missing or not an integer.
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

		}

		/****************/
		/*      TITLE      */
		/***************/
		/// <summary>
		/// Clears the text of the title fields.
		/// </summary>
		public virtual void CleanUpTitleFields() 
		{
			// Replacing each wrapper drops any text set earlier on the filtering, advanced search,
			// quick search and grid title end spans.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		}

		/// <summary>
		/// Renders the title fields to the response.
		/// </summary>
		public virtual void RenderTitleFields() 
		{
			// Writes directly into the HTTP response output: first the title row, then the search
			// friendly text row.
			using(HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) 
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlWriter);
			}
			
		}

		/*************/
		/*  SEARCH   */
		/*************/
		/// <summary>
		/// Performs the required search.
		/// </summary>
		/// <param name="mantainPreviousValues">flag to specify if the new results should be appended to the previous ones.</param>
		public virtual void PerformSearch(bool mantainPreviousValues) 
		{
			// The flag is set before validation, so it is true even when validation fails and no
			// service call is made.
			Model.SearchExecuted.Value = true;

			using(AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient client = new AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient()) 
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryResultSetDataContract> queryResult = null;
				// The request carries the current user context.
				AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchRequestMessage request = new global::AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchRequestMessage((Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext));
				request.QueryParameters = new AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryParametersDataContract();
				// Parameters are filled before validation, so the check sees the trimmed and
				// wildcard-wrapped values.
				FillQueryParameters(request.QueryParameters);
				
				// When validation fails, MatchingResult keeps its previous value.
				if(this.ValidateSearchParameters(request.QueryParameters)) 
				{
					AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchResponseMessage response = client.EldeDexLoggingSearch(request);
					queryResult = response.QueryResult;

					// Passing null gives the adapter no earlier results, so it builds a fresh
					// list; otherwise the current results are passed so the new page can be added
					// to them.
					if(!mantainPreviousValues)
					{
						Model.MatchingResult.Value = Models.CertificatekbModelsAdapter.Transform(null, queryResult);
					}
					else
					{
						Model.MatchingResult.Value= Models.CertificatekbModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
					
				}

			}
		}

		/// <summary>
		/// Runs the selected folder's saved query; SelectedFolder, its Query, StartIndex and
		/// EndIndex must all hold values, because calling .Value on a null nullable int throws
		/// InvalidOperationException.
		/// </summary>
		protected virtual void PerformCustomSearch() 
		{
			// The result columns are copied into the model first so the columns shown match the
			// columns sent in the request.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using(Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
				
				request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				// Paging is done by the service, which uses the start and end indexes below.
				request.HasPagingLogic = true;
				request.StartIndex = Model.StartIndex.Value.Value;
				request.EndIndex = Model.EndIndex.Value.Value ;
				
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = client.ExecuteQuery(request);
				//Pass the received values to the model.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
			}
		}

		/// <summary>
		/// 	<para>
		/// 	Function used to validate the main search model before executing the search.
		/// 	</para>
		/// 	<para>
		/// 	When a minimum number of characters is configured, the search text must not be shorter than it.
		/// 	In the simple search the search text is also required.
		/// 	</para>
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the search criteria is valid and the search can proceed; otherwise, <c>false</c>.
		/// </returns>
		protected virtual bool ValidateSearchModel() 
		{
			// The whole check is skipped when the configured minimum is zero or negative.
			if(Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0 )
			{
				// With a minimum of 3: advanced mode with "ab" fails, advanced mode with no text
				// passes, simple mode with no text fails, and simple mode with "abc" passes. The
				// length counts the untrimmed text.
				if((Model.DisplayAdvancedParams.Value != null && Model.DisplayAdvancedParams.Value.Value &&
			   Model.SearchCriteria.Value.AllWords2Search.HasValue &&
			   Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters) ||
			   ((Model.DisplayAdvancedParams.Value == null || !Model.DisplayAdvancedParams.Value.Value) && 
			   ((!Model.SearchCriteria.Value.AllWords2Search.HasValue ) ||
			   Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}

			return true;
		}


		/// <summary>
		/// Fills the query parameters for the search.
		/// </summary>
		/// <param name="queryPrms">The service container parameters entitiy 
		/// with the search parameters.</param>
		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchQueryParametersDataContract queryPrms)
		{
			// The free text is sent trimmed, without wildcards, and whenever it is present.
			if(Model.SearchCriteria.Value.AllWords2Search.HasValue) 
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The other criteria are sent only when a folder is selected or advanced parameters
			// are shown; otherwise the request carries only text, order and paging.
			if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.UserDisplayName.HasValue)
				{
					// Text criteria are trimmed and wrapped in % on both sides, so " ab " becomes
					// "%ab%", a contains-style pattern.
					queryPrms.UserDisplayName = string.Format("%{0}%", Model.SearchCriteria.Value.UserDisplayName.Value.Trim());
				}	

				// DocumentType, the two log dates and ActionType are copied as they are, null
				// included.
				queryPrms.DocumentType = Model.SearchCriteria.Value.DocumentType.Value;
 
				if (Model.SearchCriteria.Value.DocumentReference.HasValue)
				{
					queryPrms.DocumentReference = string.Format("%{0}%", Model.SearchCriteria.Value.DocumentReference.Value.Trim());
				}	
 
				if (Model.SearchCriteria.Value.DocumentUniqueIdentifier.HasValue)
				{
					queryPrms.DocumentUniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value.Trim());
				}	

				queryPrms.LogDateFrom = Model.SearchCriteria.Value.LogDateFrom.Value;
 
				queryPrms.LogDateTo = Model.SearchCriteria.Value.LogDateTo.Value;
 
				queryPrms.ActionType = Model.SearchCriteria.Value.ActionType.Value;
 
				if (Model.SearchCriteria.Value.ActionDescription.HasValue)
				{
					queryPrms.ActionDescription = string.Format("%{0}%", Model.SearchCriteria.Value.ActionDescription.Value.Trim());
				}	

			}

			// The order from the criteria is used unless the MostRecent perspective overrides it
			// with action date descending.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

			switch (Model.CurrentPerspective)
			{
				case Models.EldeDexManagementPerspectiveEnum.MostRecent:					
					queryPrms.OrderParam = AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract.SearchByActionDateDesc;
					break;
				default:
					break;            
			}
			// Without a start index in the model, the request starts at 1; with a page size of 20
			// the default window is rows 1 to 20.
			if (Model.StartIndex.HasValue)
			{
				// A start index that is present but null is sent as null, not replaced by 1.
				queryPrms.StartIdx = Model.StartIndex.Value == null ? (long?)null : (long)Model.StartIndex.Value;
			}
			else
			{ 
				queryPrms.StartIdx = 1; 
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value == null ? (long?)null : (long)Model.EndIndex.Value;
			}
			else
			{ 
				// The default end index is the page size from DefaultGridPageSize; int.Parse
				// throws if the setting is missing or not numeric.
				queryPrms.EndIdx = (long)int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]); 
			}
			
		}

		/*************************/
		/*  REFRESH LOGIC UCODE  */
		/*************************/
		/// <summary>
		/// Refreshes the grid state.
		/// </summary>
		/// <param name="pageNumber">The page number.</param>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// The page number is stored in the model before the fields are initialized and the
			// grid state is set.
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();

			using(HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) 
			{
			  
				// Only the grid title and the result list are written, as a partial response
				// rather than the full page.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter); 
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
			}
		}
	}
}

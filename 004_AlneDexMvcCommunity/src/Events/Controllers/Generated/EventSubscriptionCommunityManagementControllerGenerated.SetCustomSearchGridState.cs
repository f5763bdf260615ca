/*
 * Runs the search side of a community management view for event subscriptions, with state shared
 * through Model and the grid and span fields. PerformSearch builds an indexed-search request for
 * the current user, fills and validates its parameters, calls the events service and adapts the
 * result page into Model.MatchingResult. PerformCustomSearch runs the selected folder's stored
 * query text through the query-builder service, with paging bounds taken from the model. Other
 * methods restore grid paging from the model, reset and render title spans, and enforce a minimum
 * search-text length.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
/// <summary>
/// Controller class for the dynamic view EventSubscriptionCommunityManagement, of type EventSubscriptionCommunityManagement found in the model namespace AlneDex.Mvc.Community.Events.Models
/// </summary>
public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
{
	
	#region Constructors
	
	#endregion
	#region Public methods
	/// <summary>
	/// Sets the custom search grid state
	/// </summary>
	public virtual void SetCustomSearchGridState()
	{
		// Only Style1 and Style2 are mapped, so any other stored value leaves the grid's current
		// paging style unchanged.
		if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style1)
			{
				(_grdCustomQueryResultGrid).SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style1);
			}
			else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style2)
			{
				(_grdCustomQueryResultGrid).SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Style2);
			}
			// The page is restored only when the model holds a page number and the grid has an
			// active paginator. The page size comes from the DefaultGridPageSize app setting
			// through Int32.Parse, which throws if that setting is missing or not an integer.
			if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				(_grdCustomQueryResultGrid).ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				(_grdCustomQueryResultGrid).ActivePaginator.PageSize = System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
	}
	/// <summary>
	/// Cleans up the title fields
	/// </summary>
	public virtual void CleanUpTitleFields()
	{
		// Each title span gets a new wrapper, so text set during an earlier request is not carried
		// into the next render.
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
	}
	/// <summary>
	/// Renders the title fields
	/// </summary>
	public virtual void RenderTitleFields()
	{
		// The writer wraps the HTTP response output, so both elements are written straight to the
		// response: the title row first, then the search friendly text.
		using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
	}
	/// <summary>
	/// Performs the search
	/// </summary>
	/// <param name="mantainPreviousValues">True value for mantaining previous search results; false for performing a new search operation.</param>
	public virtual void PerformSearch(bool mantainPreviousValues)
	{
		// The flag is set before validation, so it stays true even when validation fails and no
		// service call is made.
		Model.SearchExecuted.Value = true;
		using (var proxy= new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient())
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> currentPage = null;
				var request = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				request.QueryParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryParametersDataContract();
				// Parameters must be filled before validation, because validation decides whether
				// the service is called at all. When it returns false, MatchingResult keeps its
				// previous value.
				FillQueryParameters(request.QueryParameters);
				if (ValidateSearchParameters(request.QueryParameters))
				{
					var response = proxy.EventSubscriptionIndexedSearchCommunity(request);
					currentPage = response.QueryResult;
					// A new search passes null as the existing value, so the previous results are
					// not passed to Transform. When keeping previous values, the current
					// MatchingResult is passed together with the new page.
					if (!mantainPreviousValues)
					    Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(null,currentPage);
					else
					    Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(Model.MatchingResult.Value,currentPage);
				}
			}
	}
	#endregion
	#region Private methods
	/// <summary>
	/// Performs the custom query search
	/// </summary>
	protected virtual void PerformCustomSearch()
	{
		// The result columns are stored in the model first and then transformed into the request,
		// so the model and the request use the same column set.
		Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
		using (var proxy= new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				var request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
				
				request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				request.HasPagingLogic = true;
				// Paging is left to the service through these indexes. Reading .Value on an empty
				// nullable throws InvalidOperationException, so both indexes must be set before
				// this call.
				request.StartIndex = Model.StartIndex.Value.Value;
				request.EndIndex = Model.EndIndex.Value.Value;
				var response = proxy.ExecuteQuery(request);
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,response.QueryResult);
			}
	}
	/// <summary>
	/// Validates the search model according to business rules
	/// </summary>
	/// <return>True valured if model is valid; false, otherwise.</return>
	protected virtual System.Boolean ValidateSearchModel()
	{
		// The check applies only when the configured minimum is above zero. With a minimum of 3 in
		// simple mode, "ab" or missing text returns false. In advanced mode, missing text passes
		// and only "ab" fails.
		if(Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if(Model.DisplayAdvancedParams.Value.GetValueOrDefault())
				{
					if(Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
						return false;
				}
				else if(!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
						return false;
			}
		// Reached when no length rule rejected the criteria, including whenever the minimum is
		// zero or below.
		return true;
	}
	#endregion
}
}

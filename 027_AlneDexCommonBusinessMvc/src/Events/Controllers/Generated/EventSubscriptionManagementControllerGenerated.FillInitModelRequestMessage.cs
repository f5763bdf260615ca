/*
 * Builds service request messages from the screen model, runs the event subscription searches and
 * pushes paging state onto the grid view elements. FillInitModelRequestMessage and PerformSearch
 * both create a fresh parameters contract and pass it to FillQueryParameters. PerformSearch calls
 * the indexed search only when ValidateSearchParameters returns true, then maps the result into
 * Model.MatchingResult. PerformCustomSearch runs the selected folder's stored query through the
 * querybuilder service, using the model's start and end indexes. SetGridState and
 * SetCustomSearchGridState copy the model's paging style and page number onto the main result grid
 * and the custom query grid, with the page size taken from the DefaultGridPageSize app setting.
 */
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Web.UI;
using System.Web;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// A base class for generated controllers for all 'maintenance' screens, i.e. screens that have a single main entity query
	/// and query subentities for each main entity result. Also includes persistence of this main entity, with optional
	/// merge of subentity changes.
	/// Provides the main infrastructure for grids, tabs per subentity, export, reset, etc. as well as the current search mode selection (normal vs
	/// advanced). The view must expose UI elements compatible with the ones defined in this class, otherwise changes may not take effect.
	/// </summary>	
	public abstract partial class			EventSubscriptionManagementControllerGenerated	:
		AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
	{
		
		

//----------------------------------------------
		protected virtual void FillInitModelRequestMessage(			
			AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionManagementModelRequestMessage req
		)
		{
		  // The contract must exist before FillQueryParameters runs, because that call fills this
		  // object rather than creating one.
		  req.InitialSearchParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract();
		  req.PerpectiveName = Model.CurrentPerspective.ToString();
		  req.LoggedUserCode = this.CurrentUserContext.UserCode;  
		  req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters); 
			// ControllerInitActionName is set only for the Index init action; any other action
			// leaves it at the request's default.
			if (Model.InitAction == EventSubscriptionManagementInitActionEnum.Index) {
				req.ControllerInitActionName = EventSubscriptionManagementInitActionEnum.Index.ToString() ;
			}
		}

		/// <summary>
		/// Applies the model's paging state to the main result grid. A style other than Normal or
		/// Pagination, or a null style, leaves the grid's current style unchanged.
		/// </summary>
		public virtual void SetGridState()
		{
			// Sets paging style and current page info
			if (Model.CurrentPagingStyle.Value.GetValueOrDefault() == (int)PaginatorStyleType.Normal && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Normal);
			}
			else if (Model.CurrentPagingStyle.Value.GetValueOrDefault() == (int)PaginatorStyleType.Pagination && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Pagination);
			}

			// The page is applied only when the model has a page number and the grid has an active
			// paginator. The page size is parsed from configuration on every call, so Int32.Parse
			// throws if the setting is missing or not numeric.
			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// Special case: The LastModified perspective doesn't have ordering. Show headers without arrows
			if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.LastModified) 
			{
				// Every header column loses its ordering arrow, because this perspective has no
				// ordering to show.
				foreach (MVCViewGridHeaderColumn vec in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					vec.DisplayOrderBy = false;
				}
			}
		}

		/// <summary>
		/// Same paging logic as SetGridState, but for the custom query grid, and with no change to
		/// the header columns.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			// Sets paging style and current page info
			if (Model.CurrentPagingStyle.Value.GetValueOrDefault() == (int)PaginatorStyleType.Normal && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Normal);
			}
			else if (Model.CurrentPagingStyle.Value.GetValueOrDefault() == (int)PaginatorStyleType.Pagination && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Pagination);
			}

			if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}


		/// <summary>
		/// Replaces the text of the four title spans with new StringValueWrapper instances,
		/// dropping whatever text they held before.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void RenderTitleFields()
		{
			// Writes straight to the HTTP response output, with the title row first and the
			// friendly search text after it.
			using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
			}
		}

		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation and before the service call, so it stays true even
			// when validation fails or the call throws.
			Model.SearchExecuted.Value = true;
			// call the service and get the result.
			using ( AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient() )
			{
				AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchRequestMessage req = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				req.QueryParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract();
				FillQueryParameters(req.QueryParameters);
				
				// Stays null when validation fails, and in that case Model.MatchingResult is not
				// touched.
				CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryResultSetDataContract> queryResult = null;
				
				if(ValidateSearchParameters(req.QueryParameters))
				{
					AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchResponseMessage res = serviceClient.EventSubscriptionIndexedSearch(req);
					queryResult = res.QueryResult;
					// With mantainPreviousValues false, Transform gets null as its first argument;
					// with true, it gets the current MatchingResult value, which lets the adapter
					// build on the results already shown.
					if(!mantainPreviousValues)
					{
						Model.MatchingResult.Value = EventsModelsAdapter.Transform(null, queryResult);
					}
					else
					{
						Model.MatchingResult.Value = EventsModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
				}
			}
		}


		protected virtual void PerformCustomSearch()
		{
			// The folder query's result columns are stored on the model and also sent with the
			// request, so the grid columns and the query columns come from the same source.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using (QuerybuilderServiceClient serviceClient = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(this.CurrentUserContext);
				req.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				req.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				// Paging is done by the service between the two indexes; .Value.Value requires
				// that both indexes are set on the model.
				req.HasPagingLogic = true;
				req.StartIndex = Model.StartIndex.Value.Value;
				req.EndIndex = Model.EndIndex.Value.Value;

				ExecuteQueryResponseMessage res = serviceClient.ExecuteQuery(req);

				// The return value of Transform is not used, so the result reaches the model only
				// through the CustomQueryResult object passed in.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, res.QueryResult);
			}
		}


		// Use virtual (not abstract) to allow no changes
		protected virtual bool ValidateSearchModel()
		{ // Returns true if search criteria was fulfilled, false otherwise.
			AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryParametersModel scr = Model.SearchCriteria.Value;
			
			// The minimum-length check applies only when the setting is positive; with zero or
			// less, every criteria passes.
			if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
			{ // Special case when advanced params aren't being displayed, and also when they are to check all fields
				// && binds tighter than ||. For example, with a minimum of 3: if advanced params
				// are shown, "ab" fails but an absent value passes; if they are hidden, both "ab"
				// and an absent value fail, while "abc" passes.
				if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && scr.AllWords2Search.HasValue && scr.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters 
					|| !Model.DisplayAdvancedParams.Value.GetValueOrDefault()  && (!scr.AllWords2Search.HasValue || scr.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters) )
				{
					return false;
				}
			}

			return true;
		}
		
	}
}

/*
 * Drives a sales contract integration search screen: it turns the model's search criteria into
 * query parameters, runs the search through the financial service client and writes grid, title
 * and search widget markup straight into the HTTP response. FillQueryParameters is the one place
 * that turns the model into query parameters, and both the initial model request and PerformSearch
 * use it. InvokeMultipleSalesContractService runs a caller-supplied service call on the selected
 * contracts, then clears the selection and paging indexes, searches again and re-renders the grid
 * at page 0. Each render method wraps Response.Output in an HtmlTextWriter, so the order of calls
 * sets the order of the markup. Paging falls back to the DefaultGridPageSize app setting.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Send2ExcelSupport;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	/// <summary>
	/// Summary description for SalesContractIntegrationBulkActionControllerGenerated
	/// </summary>
	public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<Financial.Models.SalesContractIntegrationBulkActionModel>
	{
		/// <summary>
		/// FillInitModelRequestMessage
		/// </summary>
		/// <param name="req">req</param>	
		protected virtual void FillInitModelRequestMessage(AlneDex.AlriTo.Services.Contracts.Financial.InitSalesContractIntegrationBulkActionModelRequestMessage req)
		{					
			// Query Parameters
			req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchQueryParametersDataContract();
			
			// Using the same mapping as PerformSearch keeps the initial search and later searches
			// built from the same model fields.
			FillQueryParameters(req.InitialSearchParameters);
		}
		
		/// <summary>
		/// SetUpGridTitle
		/// </summary>							
		protected void SetUpGridTitle() 
		{						
		// Each title span gets a fresh empty wrapper, which clears its text; SpnGridTitle is not
		// reset here.
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();			
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();			
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();			
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();														}
		
		/// <summary>
		/// SetGridState
		/// </summary>												
		public virtual void SetGridState()
		{
			{
				// Paging style 0 selects Normal and 1 selects Compact; a null or any other value
				// leaves the grid's current style alone, since a null nullable int never equals 0
				// or 1.
				int? pagingStyle = Model.CurrentPagingStyle.Value;				
				if( pagingStyle==0 && pagingStyle.HasValue)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Normal);				
				}
				else
				{					
					int? currentPagingStyle = Model.CurrentPagingStyle.Value;				
					if( currentPagingStyle==1 && currentPagingStyle.HasValue)
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Compact);											
					}
				}
			}
			
			// The page is applied only when the model holds a page number and the grid has an
			// active paginator; int.Parse throws if DefaultGridPageSize is missing or not a
			// number.
			if(Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}				
		}
		
		/// <summary>
		/// ResetSearchWidget
		/// </summary>														
		protected virtual void ResetSearchWidget()           
		{
			// The widget flag is updated first so the render reflects the current advanced-search
			// choice.
			UpdateSearchWidget();
			WriteSearchWidget();

		}
		
		/// <summary>
		/// UpdateSearchWidget
		/// </summary>														
		protected virtual void UpdateSearchWidget()          
		{
			// Reads the inner nullable bool with .Value, which throws if it holds null;
			// SetCommonDefaultModelValues sets it to false when the model has no value.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

		}
		
		/// <summary>
		/// WriteSearchWidget
		/// </summary>														
		protected virtual void WriteSearchWidget()           
		{		
			using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))			
			{				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(/*HtmlTextWriter*/wr);							
			}
		}
		
		/// <summary>
		/// WriteGridTitleFields
		/// </summary>														
		protected virtual void WriteGridTitleFields()        
		{		
			// Markup order is fixed: filtering-over, grid title, quick search title, advanced
			// search title, title end, then the search result text.
			using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))			
			{				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(/*HtmlTextWriter*/wr);								
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(/*HtmlTextWriter*/wr);								
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(/*HtmlTextWriter*/wr);								
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(/*HtmlTextWriter*/wr);								
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(/*HtmlTextWriter*/wr);								
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(/*HtmlTextWriter*/wr);							
			}
		}
		
		/// <summary>
		/// SetCommonDefaultModelValues
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()				
		{
			// Defaults give advanced search off, start index 1, end index equal to the page size
			// and page 0; with a DefaultGridPageSize of 20 the first search asks for rows 1 to 20.
			if(!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			
			if(!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			
			if(!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
			// Unlike the checks above, this tests the inner nullable value rather than the
			// wrapper's HasValue.
			if(! Model.PageNumber.Value.HasValue)
			{
				Model.PageNumber.Value = 0;
			}

		}

		/// <summary>
		/// InvokedDelegate
		/// </summary>	
		protected virtual ActionResult InvokeMultipleSalesContractService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// With no selection, no service call is made and only the warning message is added.
			if(Model.SalesContractsSelected.HasValue)
			{
				NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode> selectedNodes;
				CustomList<long> salescontractsId;				
				// Both the ids and the selected nodes are produced, but only the ids reach the
				// delegate.
				GetSelectedSalesContracts(out salescontractsId, out selectedNodes);

				// The client lives only for the delegate call; if the delegate throws, the
				// selection, indexes, grid and messages below are left untouched.
				using (AlneDex.AlriTo.Services.Contracts.Financial.FinancialServiceClient client = new AlneDex.AlriTo.Services.Contracts.Financial.FinancialServiceClient())
				{
					del(client, salescontractsId);
				}
				
				Model.SalesContractsSelected.Value.ClearChildNodes();
				// Nulling the indexes makes FillQueryParameters fall back to start 1 and the
				// default page size, so the new search starts from the first page.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				// False replaces MatchingResult with a fresh tree, dropping rows the service call
				// may have changed.
				PerformSearch(false);
				
				RefreshMatchingResultsGrid(0);
				RefreshMessagePanel(MessageType.Information, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}

			// An empty result is returned because the grid markup has already been written to the
			// response.
			return new EmptyResult();
		}
		
		/// <summary>
		/// ValidateSearchModel
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the length check off. In advanced mode only search
			// words that are present and too short fail; in simple mode missing words fail too.
			// With a minimum of 3, simple mode rejects "ab" and no text, while advanced mode
			// rejects "ab" but accepts no text.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if(Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters 
				|| ! Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (! Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}
			
			return true;	
		}
		
		/// <summary>
		/// FillQueryParameters
		/// </summary>
		protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchQueryParametersDataContract queryPrms)
		{
			// simple search
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// The free text is trimmed but, unlike Reference and State, gets no wildcards.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
            
			// Since && binds tighter than ||, the advanced fields apply when a folder is selected
			// or when advanced search is both set and true.
			if(Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
			{
				if (Model.SearchCriteria.Value.Reference.HasValue)
				{
					// The trimmed value is wrapped in % on both sides, so " AB12 " becomes
					// "%AB12%".
					queryPrms.Reference = String.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
				}
				
				if (Model.SearchCriteria.Value.State.HasValue)
				{
					queryPrms.State = String.Format("%{0}%", Model.SearchCriteria.Value.State.Value.Trim());
				}
				
				// The dates are copied as they are, null included.
				queryPrms.CreatedFrom = Model.SearchCriteria.Value.CreatedFrom.Value;
				queryPrms.CreatedTo = Model.SearchCriteria.Value.CreatedTo.Value;								
				
			}
			
			// order
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// The company code is always taken from the current user context, never from the
			// model.
			queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
			
			// pagination
			if (Model.StartIndex.HasValue)
			{
				// Missing indexes fall back to 1 and DefaultGridPageSize, the same values
				// SetCommonDefaultModelValues uses.
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			
			if(Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// RefreshMatchingResultsGrid
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// Only the grid title and grid are re-rendered; the rest of the form is not written.
			UpdateCurrentContextUrl();
			
			Model.PageNumber.Value = pageNumber;
			
			// The form is built if needed before SetGridState touches the grid, which would
			// otherwise be null.
			InitializeFieldsPartial();
			SetGridState();
			
			using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(/*HtmlTextWriter*/wr);			
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(/*HtmlTextWriter*/wr);
			}
		}
		
        
		/// <summary>
		/// InitializeFieldsPartial
		/// </summary>
		protected virtual void InitializeFieldsPartial()				
		{ 		
			// The form is built only once per controller instance; later calls reuse the same
			// elements.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)			
			{				
				InitializeMainTableRowMiddleCell1FormElement();			
			}						
				
		}
		
		/// <summary>
		/// WriteFieldsPartial
		/// </summary>
		protected virtual void WriteFieldsPartial()				
		{ 		
			using (HtmlTextWriter wr = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Relies on the form already existing, as InitializeFieldsPartial ensures.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(/*HtmlTextWriter*/wr);
			}					
		}
		
		
		/// <summary>
		/// RefreshMessagePanel
		/// </summary>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{		
			// The message is only queued in Messages; nothing is rendered here.
			Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage {MessageType = msgType, Text = msgText});
		}
		
		/// <summary>
		/// PerformSearch
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it is true even when validation fails and no
			// search runs.
			Model.SearchExecuted.Value = true;
			
			using (AlneDex.AlriTo.Services.Contracts.Financial.FinancialServiceClient client = new AlneDex.AlriTo.Services.Contracts.Financial.FinancialServiceClient())
			{
				CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchQueryResultSetDataContract> response2 = null;
									
				AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchRequestMessage req = new AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchRequestMessage(UserContext.CurrentUserContext);
				req.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchQueryParametersDataContract();
				FillQueryParameters(req.QueryParameters);
				
				// When validation fails, the service is not called and MatchingResult keeps its
				// previous value.
				if (ValidateSearchParameters(req.QueryParameters))
				{
					AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchResponseMessage resp  = client.SalesContractIntegrationSearch(req);
					response2 = resp.QueryResult;
							
					// False builds a new result tree from a null root and replaces MatchingResult;
					// true merges the response into the existing tree.
					if (!mantainPreviousValues)
					{
						Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryResultSetModelValueNode>)null, response2);
					}
					else
					{
						AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, response2);
					}
				}
			}
		}
	}
}

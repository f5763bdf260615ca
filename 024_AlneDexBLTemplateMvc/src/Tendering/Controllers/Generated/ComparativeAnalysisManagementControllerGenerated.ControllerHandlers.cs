/*
 * Handles the search and refresh actions of a controller for managing comparative analyses in
 * tendering. It turns the model's search criteria into a query for the tendering service or the
 * query builder service, and stores the results back in the model. PerformSearch fills the query
 * parameters first and then validates them before it calls the service. PerformCustomSearch runs
 * the selected folder's stored query with paging bounds. The refresh and write methods make sure
 * the form elements exist, set the grid state and render only the needed elements straight to the
 * HTTP response. Every method is virtual, so a derived controller can replace any single step.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Relations;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Editor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>  ComparativeAnalysisManagementController  </summary>
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel>
    {

#region Controller handlers
  

        /// <summary>  Performs search with the current Model's search criteria  </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
			// The flag is set before validation, so it stays true even when validation fails and
			// no query runs.
			Model.SearchExecuted.Value = true;
            using (var TenderingServiceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
				// This stays null unless ValidateSearchParameters accepts the filled parameters.
				CustomListDataContract<ComparativeAnalysisIndexedSearchQueryResultSetDataContract> rstQueryResult = null;
								// The request carries the current user's context into the service
								// call.
								var attRequest = new ComparativeAnalysisIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				attRequest.QueryParameters = new ComparativeAnalysisIndexedSearchQueryParametersDataContract();
				// The parameters are filled before validation because ValidateSearchParameters
				// checks the filled data contract, not the model.
				FillQueryParameters(attRequest.QueryParameters);
				if (ValidateSearchParameters(attRequest.QueryParameters))
				{
					var attResponse = TenderingServiceClient.ComparativeAnalysisIndexedSearch(attRequest);
					rstQueryResult = attResponse.QueryResult;
					// When the flag is false, the adapter builds a new result from null and
					// replaces the model's value. When it is true, the existing result object is
					// passed in to be updated, and the return value is ignored.
					if (!mantainPreviousValues)
						Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, rstQueryResult); 
					else
						TenderingModelsAdapter.Transform(Model.MatchingResult.Value, rstQueryResult);
				}
			}
		}
        

        /// <summary>  Performs a custom search with the current Model's search criteria  </summary>
        protected virtual void PerformCustomSearch()
        {
            // The selected query's result columns are copied into the model first, and the request
            // columns are then built from that model value.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient querybuilderServiceClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                request.HasPagingLogic = true;
                // Unlike FillQueryParameters, there is no default here, so both StartIndex and
                // EndIndex must already hold values.
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = querybuilderServiceClient.ExecuteQuery(request);
                // The response is transformed into the existing CustomQueryResult object rather
                // than a new one.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>  Validates if the specified Model meets constraints for allowing a search</summary>
        protected virtual bool ValidateSearchModel()
        {
            //If the minimum chars to perform a search is greater than 0, then the words to search
            //must be given in the simple search, and when given, their length must be greater or equal
            //than CommonSettings.SimpleSearchMinCharacters
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Example with a minimum of 3: advanced mode with no words passes, advanced mode
                // with "ab" fails, and simple mode with no words or with "ab" fails. In advanced
                // mode the words are optional, but if given they must be long enough.
                if ((Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue 
                    && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    || (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue 
                    || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                    return false;
            }
            
            // When the minimum is 0 or less, any model passes.
            return true;
        }


        /// <summary>  Updates the query params, using Model's search criteria    </summary>
        protected virtual void FillQueryParameters(ComparativeAnalysisIndexedSearchQueryParametersDataContract queryPrms)
        {
		    // The free-text words are only trimmed and are not wrapped in percent signs like the
		    // advanced fields.
		    if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {                
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();                
            }
			                			
			// The advanced fields are copied only when a folder is selected or the advanced panel
			// is shown. Otherwise they are ignored even if they hold values.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value == true))
			{
				if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
				{
					// The value is trimmed and wrapped in percent signs, so " AB1 " becomes
					// "%AB1%". Name and PPI below are handled the same way.
					queryPrms.UniqueIdentifier = string.Format("%{0}%", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					queryPrms.Name = string.Format("%{0}%", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value.Trim());
				}
				// The date bounds are copied without a HasValue check, so an empty bound is passed
				// through as it is.
				queryPrms.CreateDateFrom = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.Value;
				queryPrms.CreateDateTo = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.Value;
				if (Model.SearchCriteria.Value.PPI.HasValue)
				{
					queryPrms.PPI = string.Format("%{0}%", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PPI.Value.Trim());
				}
			}
			
			            
			// The sort order is always copied, whichever search mode is active.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
                     
            // With no indexes in the model, the range defaults to row 1 through the configured
            // page size.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;
            
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not numeric.
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        
        /// <summary>  Refreshes the view's matching results grid  </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The page number is stored before the elements are initialised so that SetGridState
            // can see it.
            UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            // The grid elements are created lazily, so this has to run before SetGridState and
            // Render use them.
            this.InitializeFieldsPartial();
            this.SetGridState();
			// Only the grid title and the result grid are written to the response, in that order.
			using (HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tw);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(tw);
			}
        }

        /// <summary>  Refreshes the view's custom search grid  </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {            
            UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            // This uses the custom search grid state instead of SetGridState, and only the custom
            // query grid is rendered.
            this.SetCustomSearchGridState();     
       
            using (HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(tw);
            }
        }  

        /// <summary>  Resets the view's search widget  </summary>
        public virtual void ResetSearchWidget()
        {
            // The model's advanced-search flag is applied to the widget first, and then the widget
            // is written out.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>  Updates Model's view search widget    </summary>
        public virtual void UpdateSearchWidget()
        {
            // This throws if DisplayAdvancedParams holds no value, because its nullable Value is
            // read directly.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
		
		
        /// <summary>  Initializes the view's field fields   </summary>
		protected virtual void InitializeFieldsPartial()
        {
			// The form element tree is built at most once per controller instance, and the top
			// form element is checked as the marker.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
				InitializeMainTableRowMiddleCell1FormElement();
        }
        
        /// <summary>  Writes the view's field element   </summary>
		public virtual void WriteFieldsPartial()
        {
			using (HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// This expects InitializeFieldsPartial or a full initialisation to have run first,
				// because the form element is otherwise null.
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(tw);
			}
        }        
        
        /// <summary>  Writes the view's widget    </summary>
        public virtual void WriteSearchWidget()
        {
			using (HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// The widget is rendered with whatever ShowAdvancedSearch value it currently
				// holds, so call UpdateSearchWidget first to sync it with the model.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(tw);
			}
        }
        #endregion

}


    
}

/*
 * Searches math function templates through the tendering-support service and shows them in a paged
 * grid inside a modal dialog, then passes the chosen function back to the opener. Model.StartIndex
 * and Model.EndIndex hold the fetch window that SearchInternal, PerformSearch and the page handler
 * share. A new search resets the window and replaces Model.FoundFunctions, while paging past the
 * loaded rows moves the window forward and fetches into the existing result set. After either
 * path, RefreshResults renders the grid at the requested page.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    /// <summary>
    ///SelectMathFunctionController Controller Implementation
    /// </summary>
    public partial class SelectMathFunctionController : SelectMathFunctionControllerGenerated
    {
		
		/// <summary>
		/// The order matters: the fetch window goes back to the first page, the search replaces
		/// the result set, and then the grid is rendered from the first page.
		/// </summary>
		protected override ActionResult SearchInternal()
        {            
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not numeric, so
            // the search fails before any service call.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            RefreshResults(0);
            return new EmptyResult();
        }

        /// <summary>
        /// Builds the query from the search text, the RequiresInput filter and the current window
        /// and language. The false path replaces the grid data; the true path passes the existing
        /// data to the adapter.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            using (var tenderingSupportServiceClient = new TenderingSupportServiceClient())
            {
                CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> functions = null;

                var searchRequest = new MathFunctionSearchRequestMessage(STSCurrentUserContext: UserContext.CurrentUserContext);
                searchRequest.QueryParameters = new MathFunctionSearchQueryParametersDataContract();
                searchRequest.QueryParameters.AllWords2Search = SearchInputText;
                // Only template functions are searched.
                searchRequest.QueryParameters.IsTemplate = true;
                searchRequest.QueryParameters.RequiresInput = (bool?)Model.RequiresInputSearchParamValue.Value;

                var startIdx = Model.StartIndex.Value;
                searchRequest.QueryParameters.StartIdx = startIdx;

                var endIdx = Model.EndIndex.Value;
                searchRequest.QueryParameters.EndIdx = endIdx;

                searchRequest.QueryParameters.Language = this.CurrentUserContext.CurrentLanguage;

                var searchResponse = tenderingSupportServiceClient.MathFunctionSearch(searchRequest);
                functions = searchResponse.QueryResult;
                

                if (mantainPreviousValues == false)
                {
                    
                    // Passing null makes the adapter build a new result tree, dropping rows from
                    // any earlier search.
                    Model.FoundFunctions.Value = TenderingSupportModelsAdapter.Transform(null, functions);
                }
                else
                {
                  
                    // The return value is ignored, so the rows from this fetch reach the model
                    // only through the existing FoundFunctions tree passed in.
                    TenderingSupportModelsAdapter.Transform(Model.FoundFunctions.Value, functions);
                }                                

            }
        }

        private void RefreshResults(int pageNumber)
        {
            
            InitializeFoundFunctionsElement();
            
            // With no active paginator, the page number is ignored and the grid renders as it is.
            if (_grdFoundFunctions.ActivePaginator != null)
            {
                _grdFoundFunctions.ActivePaginator.CurrentPage = pageNumber;

            }

            using (var writer = base.CreateHtmlTextWriter())
            {
                _grdFoundFunctions.Render(writer);
            }
        }

        protected override ActionResult FoundFunctionsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Rows up to endIdx are already loaded in this case, so no fetch is needed and the
            // grid just renders.
            if (endIdx > Model.FoundFunctions.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                var previousEnd = Model.EndIndex.Value.Value;
                // Example: page size 20, window 1–20, 20 rows loaded, a request with endIdx 40
                // gives a window of 21–40.
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                // The service is called only when the window end has actually moved past its old
                // value.
                if (previousEnd < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshResults(pageNumber);
            return new EmptyResult();
        }

        protected override ActionResult SelectFunctionInternal()
        {
            // The id and name from the request go into the model before the dialog closes, so the
            // opener's callback can read them.
            Model.SelectedFunctionId.Value = SelectFunctionFunctionId;
            Model.SelectedFunctionName.Value = SelectFunctionFunctionName;            
            return CloseModalAndCallOpenerCallBackAction();
        }


    }
}

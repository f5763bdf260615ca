/*
 * Runs the search side of the procedure profile catalog management screen: it clears and renders
 * the title spans, builds indexed-search parameters from the model's criteria, perspective and
 * paging, calls the procedure profile service, and stores the matches in Model.MatchingResult. A
 * second path runs the selected folder's saved query through the query builder service into
 * Model.CustomQueryResult. The grid refresh methods store the requested page number, make sure the
 * form elements exist, and write only the affected grid as an HTML fragment to the response. All
 * methods share state through Model and the view element fields of this controller instance.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Delegates;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using System.Net.Mail;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using System.Configuration;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    
#line hidden
    #endregion

    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated 
    {
        /// <summary>
        /// Replaces the Text of each of the four title spans with a new StringValueWrapper, so text
        /// set earlier on this instance is not carried into the next render.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        public virtual void RenderTitleFields()
        {
            // The writer wraps the live response output, so the title row and then the friendly
            // search text are streamed directly as an HTML fragment, in that order.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        
        /// <summary>
        /// Performs the search
        /// </summary>
        /// <param name="mantainPreviousValues">Specifies if the values of the search model is meant to stored somewhere i.e. real search, or not i.e. just to be showed </param>
        public virtual void PerformSearch(Boolean mantainPreviousValues)
        {
            // This is set before validation, so the model reports a search as executed even when
            // validation fails and no service call is made.
            this.Model.SearchExecuted.Value = true;
            
            using(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                
                // Stays null when validation rejects the parameters; in that case MatchingResult
                // is left as it was.
                CustomListDataContract<ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> dcCustomListDataContract1 = null;
                
                ProcedureProfileCatalogIndexedSearchRequestMessage pkrProcedureProfileCatalogIndexedSearchRequestMessage1 = new ProcedureProfileCatalogIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                pkrProcedureProfileCatalogIndexedSearchRequestMessage1.QueryParameters = new ProcedureProfileCatalogIndexedSearchQueryParametersDataContract();
                
                // Parameters are filled before validation, so the check sees the final values,
                // including the State forced by the current perspective.
                FillQueryParameters(pkrProcedureProfileCatalogIndexedSearchRequestMessage1.QueryParameters);
                
                if(ValidateSearchParameters(pkrProcedureProfileCatalogIndexedSearchRequestMessage1.QueryParameters))
                {
                    ProcedureProfileCatalogIndexedSearchResponseMessage pdrProcedureProfileCatalogIndexedSearchResponseMessage = client.ProcedureProfileCatalogIndexedSearch(pkrProcedureProfileCatalogIndexedSearchRequestMessage1);
                    dcCustomListDataContract1 = pdrProcedureProfileCatalogIndexedSearchResponseMessage.QueryResult;
    
                    // With false, the adapter builds a new result from null and replaces
                    // MatchingResult; with true, it transforms into the existing result object
                    // instead.
                    if(!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = ProcedureProfileModelsAdapter.Transform(null,dcCustomListDataContract1);
                    }
                    else
                    {
                        ProcedureProfileModelsAdapter.Transform(this.Model.MatchingResult.Value,dcCustomListDataContract1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Performs the custom query search
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // Requires SelectedFolder to hold a query; its result columns are copied into the
            // model before the request so the grid and the request use the same columns.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            
            using(QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {                
                ExecuteQueryRequestMessage pkrExecuteQueryRequestMessage1 = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                pkrExecuteQueryRequestMessage1.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                pkrExecuteQueryRequestMessage1.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                
                // Add Paging Data
                pkrExecuteQueryRequestMessage1.HasPagingLogic = true;
                // Both the wrapper and the nullable inside it must be set; unlike
                // FillQueryParameters, there is no default here, and an unset index throws.
                pkrExecuteQueryRequestMessage1.StartIndex = Model.StartIndex.Value.Value;
                pkrExecuteQueryRequestMessage1.EndIndex = Model.EndIndex.Value.Value;
                
                ExecuteQueryResponseMessage pdrExecuteQueryResponseMessage = client.ExecuteQuery(pkrExecuteQueryRequestMessage1);
    
                // Results are written into the existing CustomQueryResult object rather than
                // replacing it.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, pdrExecuteQueryResponseMessage.QueryResult);            
            }
        }

        /// <summary>
        /// A setting of zero or less disables the check. With a minimum of 3 and advanced
        /// parameters shown, missing text passes, "ab" fails and "abc" passes. With advanced
        /// parameters hidden or null, missing text also fails.
        /// </summary>
        protected virtual Boolean ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (
                    (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue) && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
                    ||
                    (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                   )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies criteria into the service parameters; the fields from the advanced search are
        /// taken only when a folder is selected or advanced parameters are displayed.
        /// </summary>
        protected virtual void FillQueryParameters(ProcedureProfileCatalogIndexedSearchQueryParametersDataContract queryPrms)
        {            
            //All Words filter - serached on all free text paramters (by using fulltext or like)
            if(Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            
            //It is possile to change something in the advanced search only if it is switched on or when it si selected from the side panel!
            if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // Name becomes a contains pattern: " cat " is trimmed and wrapped to "%cat%".
                if(Model.SearchCriteria.Value.Name.HasValue)
                    queryPrms.Name = string.Format(@"%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
                queryPrms.CatalogVersion = Model.SearchCriteria.Value.CatalogVersion.Value;
                queryPrms.DocumentsCatalogVersion = Model.SearchCriteria.Value.DocumentsCatalogVersion.Value;
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
            }
            
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
                        
            // Active and Draft perspectives override any State taken from the criteria above; any
            // other perspective keeps the criteria's State.
            switch(Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogManagementPerspectiveEnum.Active:
                    queryPrms.State = ProcedureProfileCatalogStateDataContract.Active;
                    break;
                case ProcedureProfileCatalogManagementPerspectiveEnum.Draft:
                    queryPrms.State = ProcedureProfileCatalogStateDataContract.Draft;
                    break;  
            }
            
            // A set wrapper is copied as is, even when its value is null; an unset wrapper
            // defaults to the first row, 1.
            if(Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value.Value : null;
            else
                queryPrms.StartIdx = 1;
            
            // An unset EndIndex falls back to the DefaultGridPageSize app setting, so a value of
            // "20" gives rows 1 to 20. A missing or non-numeric setting makes int.Parse throw.
            if(Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value.Value : null;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }
        
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            
            // The page number is stored before initialization and grid state setup so both see the
            // requested page.
            this.Model.PageNumber.Value = pageNumber;
            
            this.InitializeFieldsPartial();
            
            this.SetGridState();
            
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Only the grid title and the result grid are written, so the client can replace
                // just that part of the page.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            
            this.Model.PageNumber.Value = pageNumber;
            
            this.InitializeFieldsPartial();
            
            // Uses the custom search grid's state setup, not SetGridState, because this path
            // renders the custom query grid.
            this.SetCustomSearchGridState();
            
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>
        /// Applies the model's advanced flag to the widget first, so the rewritten widget reflects
        /// it.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();

            this.WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a non-null value here; reading Value on a null
            // Nullable<bool> throws InvalidOperationException.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
                
        protected virtual void InitializeFieldsPartial()
        {
            // The form element is built only when it is missing, so repeated refreshes on one
            // instance reuse the existing elements.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
        }
    }
}

using System;
using AlneDex.Mvc.Community.Base.Controllers;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.QuerySystem;
using Fenlalio.Receiver.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using System.ServiceModel;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// This is the generated part of the CompanyTypeProfileManagementController class.
    /// 
    /// All modifications made to this class will be lost when it's regenerated!
    /// If you wish to extend the functionality provided by this class, then modify the partial 
    /// CompanyTypeProfileManagementController class, since it will not be overwritten by the generator.
    /// 
    /// Summary of this class:
    /// 	Handles communications involving information regarding the CompanyTypeProfileManagementController concept;
    /// 
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        /// <summary>
        /// Performs a search for the matching results using the given criteria.
        /// </summary>
        /// <param name="mantainPreviousValues">Indicates that the system should reload the search results data from the server or keep the previous matching results content.</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            Model.SearchExecuted.Value = true;

            using (CompaniesServiceClient companiesServiceClient = new CompaniesServiceClient())
            {
                CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract> matchingResult = null;
                
                CompanyTypeProfileSearchRequestMessage searchRequestMessage = new CompanyTypeProfileSearchRequestMessage(UserContext.CurrentUserContext);
                searchRequestMessage.QueryParameters = new CompanyTypeProfileSearchQueryParametersDataContract();
                FillQueryParameters(searchRequestMessage.QueryParameters);
            
                // The search is sent only if the parameters pass validation; otherwise
                // MatchingResult is left as it was, though SearchExecuted is already true.
                if (ValidateSearchParameters(searchRequestMessage.QueryParameters))
                {
                    CompanyTypeProfileSearchResponseMessage searchResultMessage = companiesServiceClient.CompanyTypeProfileSearch(searchRequestMessage);
                    matchingResult = searchResultMessage.QueryResult;
                    // Passing null builds a fresh result; passing the current value merges the new
                    // page into the results already held.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(null, matchingResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
                    }
                }
            }
        }

        /// <summary>
        /// Executes a search for the matching results using the given criteria.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // Assumes a folder with a query is selected; each link in this chain is read without a
            // null check.
            Model.CustomQueryColumns.Value = Model
                .SelectedFolder.Value
                .Query.Value
                .ResultColumns.Value;

            using (QuerybuilderServiceClient service = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                request.QueryText = Model
                        .SelectedFolder.Value
                        .Query.Value
                        .QuerySQL.Value;
                request.HasPagingLogic = true;
                // Both indexes are read with .Value, so they must be set before a custom search
                // runs.
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = service.ExecuteQuery(request);
                // The response is written into the existing CustomQueryResult object, so that
                // object must exist beforehand.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,
                    response.QueryResult);                
            }
        }

        /// <summary>
        /// Always passes when SimpleSearchMinCharacters is zero or less.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode the free text may be empty, but if given it must reach the
                // minimum length.
                if (Model.DisplayAdvancedParams.Value != null && Model.DisplayAdvancedParams.Value.Value)
                {
                    if (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    {
                        return false;
                    }
                }
                else
                {
                    // In simple mode the free text is required and must reach the minimum length.
                    if (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Fills the query parameters object with the control defined in the view.
        /// </summary>
        protected virtual void FillQueryParameters(CompanyTypeProfileSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The free text is trimmed but not wrapped in %, unlike Reference and Name.
                queryPrms.AllWords2Search = String.Format("{0}", Model.SearchCriteria.Value.AllWords2Search.Value.Trim());
            }
            // Reference, Name and State are sent only when a folder is selected or the advanced
            // panel is shown; otherwise only the free text and ordering reach the service.
            if (Model.SelectedFolder.HasValue || 
                (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Reference.HasValue)
                {
                    // Wraps the trimmed text in % on both sides, so "abc" becomes "%abc%" and
                    // matches any value containing it.
                    queryPrms.Reference = String.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Runs after the criteria are copied, so the active or inactive perspective overrides
            // any State the user chose; other perspectives keep the criteria value.
            switch (Model.CurrentPerspective)
            {
                case CompanyTypeProfileManagementPerspectiveEnum.Active:
                    queryPrms.State = BaseStateDataContract.Active;
                    break;
                case CompanyTypeProfileManagementPerspectiveEnum.Inactive:
                    queryPrms.State = BaseStateDataContract.Inactive;
                    break;                
            }

            if (Model.StartIndex.HasValue)
            {
                // An index field that has a value but holds null is sent as null, not replaced by
                // the default.
                queryPrms.StartIdx = Model.StartIndex.Value == null ? null : (long?)Model.StartIndex.Value;
            }
            else
            {
                // Without a start index, paging starts at 1, so the first page runs from 1 to the
                // page size.
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value == null ? null : (long?)Model.EndIndex.Value;
            }
            else
            {
                // Without an end index, the page size comes from the DefaultGridPageSize app
                // setting; int.Parse throws if the setting is absent or not a number.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Refreshes the Matching Results grid and adjusts the grid state to the defined page number.
        /// </summary>
        /// <param name="pageNumber">The page number to be displayed.</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            // The page number is stored before the grid state is set, so the grid renders that
            // page.
            Model.PageNumber.Value = pageNumber;
            // Builds the form only when it does not exist yet, so the grid fields below are
            // available for rendering.
            InitializeFieldsPartial();
            SetGridState();

            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Renders only the title and the grid, so a paging request returns just these
                // fragments, not the whole page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }

        /// <summary>
        /// Refreshes the Custom Query results grid and adjusts the grid state to the defined page number.
        /// </summary>
        /// <param name="pageNumber">The page number to be displayed.</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();

            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Only the custom query grid is written, for partial page refreshes.
                _grdCustomQueryResultGrid.Render(output);
            }
        }

        /// <summary>
        /// Recovers the search widget from the data of the current Model.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget's advanced flag is synced from the model before rendering, so the
            // rendered widget matches the current mode.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Updates the content of the Search Widget.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // Throws if DisplayAdvancedParams has no value, because Value.Value is read directly.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Generates the html elements for the form that is going to be rendered.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The main form element stands for the whole form; once it exists it is not rebuilt.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Transmits the rendered form to the client.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Expects InitializeFieldsPartial to have run first; otherwise the form element is
                // null.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }        

        /// <summary>
        /// Transmits the rendered search widget to the client.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }        
    }
}

/*
 * Backs a modal lookup popup where the user finds and picks a business operation, a lead or a
 * company for the OpportunityDossierFromScratch screen. The show actions choose which section is
 * visible and reset the lookup state. The search actions store the typed text, query the matching
 * service for the first window of rows, replace the stored results and render the grid at page 0.
 * The go-to-page actions fetch and append more rows when the requested page lies past what is
 * loaded, then render that page. The Model's LookupSearchText, LookupStartIndex and LookupEndIndex
 * carry the search between requests, so a search must run before paging reads the Found results.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Using Statements

    using System;
    using System.Configuration;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.Mvc.Marketplace.Crm.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #endregion

    /// <summary>
    /// Use this class to specify the custom behavior of the <see cref ="OpportunityDossierFromScratchSupportViewSupportController"/>   
    /// </summary>
    public class OpportunityDossierFromScratchSupportViewSupportController : Generated.OpportunityDossierFromScratchSupportViewSupportControllerGenerated
    {
        #region Enumerations
        /// <summary>
        /// Selects the popup section; Category has no visibility flag or grid of its own, so it
        /// turns all three flags off and RefreshGrid renders nothing for it.
        /// </summary>
        private enum PopUpAction { BO, Lead, Company, Category }
        #endregion

        #region Virtual Functions
        #region Show

        /// <summary>
        /// Specifies the behavior for the business operation selection front controller action.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult BusinessOperationInternal()
        {
            // The flags and the reset lookup window are set before the base action runs, so it
            // sees them already in place.
            SetPopUpActionModel(PopUpAction.BO);
            ResetAtributes();            

            return base.BusinessOperationInternal();
        }

        /// <summary>
        /// Specifies the behavior for the lead selection front controller action.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult LeadInternal()
        {
            SetPopUpActionModel(PopUpAction.Lead);
            ResetAtributes();

            return base.LeadInternal();
        }

        /// <summary>
        /// Specifies the behavior for the company selection front controller action.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult CompanyInternal()
        {
            SetPopUpActionModel(PopUpAction.Company);
            ResetAtributes();

            return base.CompanyInternal();
        }

        /// <summary>
        /// Specifies the behavior for the category selection front controller action.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult CategoryInternal()
        {
            SetPopUpActionModel(PopUpAction.Category);
            ResetAtributes();

            return base.CategoryInternal();
        }

        /// <summary>
        /// Each flag is true only for its matching value; Equals compares both enum type and value,
        /// so Category or any other value leaves all three false.
        /// </summary>
        private void SetPopUpActionModel(Enum action)
        {
            Model.ShowBusinessOperation.Value = action.Equals(PopUpAction.BO);
            Model.ShowLead.Value = action.Equals(PopUpAction.Lead);
            Model.ShowCompany.Value = action.Equals(PopUpAction.Company);
        }
        #endregion

        #region Search
        /// <summary>
        /// Specifies the behavior for the business operation search action.
        /// </summary>
        protected override ActionResult SearchBusinessOperationInternal()
        {
            // The reset must come before the text is stored, because ResetAtributes clears
            // LookupSearchText; in the other order the typed text would be lost.
            ResetAtributes();
            Model.LookupSearchText.Value = SearchBusinessOperationInputString;            

            // A new search replaces the stored results with rows 1 to the default page size, and
            // the grid goes back to page 0 because earlier pages no longer apply.
            PerformBusinessOperationSearch(mantainPreviousValues: false);
            RefreshGrid(action: PopUpAction.BO, pageNumber: 0);

            return new EmptyResult();
        }

        /// <summary>
        /// Specifies the behavior for the lead search action.
        /// </summary>
        protected override ActionResult SearchLeadInternal()
        {
            ResetAtributes();           
            Model.LookupSearchText.Value = SearchLeadInputString;

            PerformLeadSearch(mantainPreviousValues: false);
            RefreshGrid(action: PopUpAction.Lead, pageNumber: 0);

            return new EmptyResult();
        }

        /// <summary>
        /// Specifies the behavior for the company search action.
        /// </summary>
        protected override ActionResult SearchCompanyInternal()
        {
            ResetAtributes();
            Model.LookupSearchText.Value = SearchCompanyInputString;

            PerformCompanySearch(mantainPreviousValues: false);
            RefreshGrid(action: PopUpAction.Company, pageNumber: 0);

            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes one of the existing grids on the screen
        /// </summary>
        /// <param name="action">This is the action of the grid it will be updated. This parameter supports the PopUpAction.BO (business operation), PopUpAction.Lead and PopUpAction.Company.</param>
        /// <param name="pageNumber">The page number to display in the grid.</param>
        private void RefreshGrid(Enum action, int pageNumber)
        {
            // The checks are independent ifs, but each value matches at most one, so only one grid
            // is rendered per call; any other value writes nothing.
            if (action.Equals(PopUpAction.BO))
            {
                // The grid is initialized before its paginator is read or set, and before it
                // renders.
                InitializeBusinessOperationElement();
                // With no active paginator the page number is ignored and the grid renders as it
                // is.
                if (_grdBusinessOperation.ActivePaginator != null)
                {
                    _grdBusinessOperation.ActivePaginator.CurrentPage = pageNumber;
                }
                // The writer exists only for this render and is disposed as soon as the grid has
                // written its output.
                using (var w = CreateHtmlTextWriter())
                {
                    _grdBusinessOperation.Render(w);
                }
            }

            if (action.Equals(PopUpAction.Lead))
            {
                InitializeLeadElement();
                if (_grdLead.ActivePaginator != null)
                {
                    _grdLead.ActivePaginator.CurrentPage = pageNumber;
                }
                using (var w = CreateHtmlTextWriter())
                {
                    _grdLead.Render(w);
                }
            }
            
            if (action.Equals(PopUpAction.Company))
            {
                InitializeCompanyElement();
                if (_grdCompany.ActivePaginator != null)
                {
                    _grdCompany.ActivePaginator.CurrentPage = pageNumber;
                }
                using (var w = CreateHtmlTextWriter())
                {
                    _grdCompany.Render(w);
                }
            }
        }

        /// <summary>
        /// Sends the lookup window and the current user and company to the operations service. Text
        /// is trimmed and wrapped in % wildcards, for example " acme " becomes "%acme%", while null
        /// or empty text sends a null filter. With mantainPreviousValues false, Transform builds a
        /// new node that replaces FoundBusinessOperation. With true, the existing node is passed in
        /// and the return value is discarded, so the new rows go into the node already held.
        /// </summary>
        private void PerformBusinessOperationSearch(bool mantainPreviousValues)
        {
            using (var opsClient = new OperationsServiceClient())
            {
                var supportSearchReq = new OperationSupportSearchRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new OperationSupportSearchQueryParametersDataContract()
                    {
                     
                        OperationFilter = !string.IsNullOrEmpty(Model.LookupSearchText.Value) ? string.Format("%{0}%", Model.LookupSearchText.Value.Trim()) : null,
                        CompanyCode = this.CurrentUserContext.GetCompanyCode(),
                        FilterOperationTypes = false,
                        ActivationState = BaseStateDataContract.Enabled,
                        StartIdx = (Int64?)Model.LookupStartIndex.Value,
                        EndIdx = (Int64?)Model.LookupEndIndex.Value,
                        UserCode = CurrentUserContext.UserCode

                    }
                };

                var response = opsClient.OperationSupportSearch(supportSearchReq);
                if (!mantainPreviousValues)
                {
                    Model.FoundBusinessOperation.Value = OperationsModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    OperationsModelsAdapter.Transform(Model.FoundBusinessOperation.Value, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// Unlike the business operation search, the text is neither trimmed nor null-checked, so
        /// empty text becomes "%%". Results are limited to Silver leads with open status, and the
        /// owner, user and assignee are all the current user. Replacement and appending follow the
        /// same rule as the business operation search.
        /// </summary>
        private void PerformLeadSearch(bool mantainPreviousValues)
        {
            using (var crmClient = new AlneDex.Services.Marketplace.Contracts.Crm.CrmServiceClient())
            {
                var leadSearchReq = new AlneDex.Services.Marketplace.Contracts.Crm.LeadSimpleSearchRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new AlneDex.Services.Marketplace.Contracts.Crm.LeadSimpleSearchQueryParametersDataContract()
                    {
                        AllWords2Search = string.Format("%{0}%", Model.LookupSearchText.Value),
                        CompanyCode = this.CurrentUserContext.GetCompanyCode(),
                        OwnerCode = this.CurrentUserContext.GetUserCode(),
                        UserCode = this.CurrentUserContext.GetUserCode(),                        
                        AssignedTo = this.CurrentUserContext.GetUserCode(),
                        LeadType = AlneDex.Services.Marketplace.Contracts.Crm.LeadTypeDataContract.Silver,
                        OpenStatus = true, // filter to not show the lost, won and stop leads
                        StartIdx = (Int64?)Model.LookupStartIndex.Value,
			            EndIdx = (Int64?)Model.LookupEndIndex.Value,
                    }
                };
                
                var response = crmClient.LeadSimpleSearch(leadSearchReq);
                if (!mantainPreviousValues) 
                {
                    Model.FoundLead.Value = CrmModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    CrmModelsAdapter.Transform(Model.FoundLead.Value, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// Perform the company search
        /// </summary>
        /// <param name="mantainPreviousValues">Whether the previous values should be maintained or replaced with the values from search results.</param>
        private void PerformCompanySearch(bool mantainPreviousValues)
        {
            // The company query filters only on name and the lookup window, with no company or
            // user code, and casts the indexes to int rather than Int64. Empty text becomes "%%"
            // here as well.
            using (var refClient = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
            {
                var companySearchReq = new AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryQueryParametersDataContract()
                    {
                        Name = string.Format("%{0}%", Model.LookupSearchText.Value),
                        StartIdx = (int?)Model.LookupStartIndex.Value,
                        EndIdx = (int?)Model.LookupEndIndex.Value,
                    }
                };

                var response = refClient.CompanyRefSearchQuery(companySearchReq);
                if (!mantainPreviousValues)
                {
                    Model.FoundCompany.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.FoundCompany.Value, response.QueryResult);
                }
            }
        }
        #endregion

        #region Select

        /// <summary>
        /// Specifies the behavior for the business operation selection front controller action.
        /// </summary>
        protected override ActionResult SelectBusinessOperationInternal()
        {
            // Nothing is read from the selection here; the popup closes and
            // RefreshBusinessOperation runs on OpportunityDossierFromScratch in the Tendering
            // area.
            return CloseModalAndCallOpenerAction("Tendering", "OpportunityDossierFromScratch", "RefreshBusinessOperation");
        }

        /// <summary>
        /// Specifies the behavior for the lead selection front controller action.
        /// </summary>
        protected override ActionResult SelectLeadInternal()
        {
            return CloseModalAndCallOpenerAction("Tendering", "OpportunityDossierFromScratch", "RefreshLead");
        }

        /// <summary>
        /// Specifies the behavior for the company selection front controller action.
        /// </summary>
        protected override ActionResult SelectCompanyInternal()
        {
            return CloseModalAndCallOpenerAction("Tendering", "OpportunityDossierFromScratch", "RefreshCompany");
        }
        #endregion

        #region Company GoToPage
        /// <summary>
        /// Fetches more rows only when the requested end index is past the loaded rows. The window
        /// then moves to start at the old end plus one and to end at the larger of endIdx and the
        /// old end plus the DefaultGridPageSize app setting. Example with a page size of 10: 10
        /// rows are loaded, the window ends at 10 and endIdx is 20; start becomes 11 and end
        /// becomes max(20, 20), which is 20. Rows 11 to 20 are fetched and appended, then
        /// pageNumber is rendered. int.Parse throws if the setting is missing or not numeric.
        /// </summary>
        protected override ActionResult CompanyGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.FoundCompany.Value.ChildNodesCount)
            {
                Model.LookupStartIndex.Value = Model.LookupEndIndex.Value + 1;
                // The old end is captured before the window moves, so the check below can tell
                // whether the window actually grew.
                var lastIndex = Model.LookupEndIndex.Value.Value;                
                Model.LookupEndIndex.Value = Math.Max(endIdx, (Model.LookupEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                // With a positive page size the new end always exceeds the old one, so the search
                // runs. If the service returned fewer rows than asked, ChildNodesCount stays low
                // and a later page request fetches again.
                if (lastIndex < Model.LookupEndIndex.Value.Value)
                {
                    PerformCompanySearch(mantainPreviousValues: true);
                }
            }
            // Rendering happens on every call, whether rows were fetched or were already loaded.
            RefreshGrid(action: PopUpAction.Company, pageNumber: pageNumber);
            return new EmptyResult();
        }
        #endregion
        #endregion

        /// <summary>
        /// Same window-growing logic as company paging, but applied to the business operation
        /// results, and it appends through PerformBusinessOperationSearch.
        /// </summary>
        protected override ActionResult BusinessOperationGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Results must already exist from an earlier search, since their ChildNodesCount is
            // read before anything is fetched.
            if (endIdx > Model.FoundBusinessOperation.Value.ChildNodesCount)
            {
                Model.LookupStartIndex.Value = Model.LookupEndIndex.Value + 1;
                var lastIndex = Model.LookupEndIndex.Value.Value;
                Model.LookupEndIndex.Value = Math.Max(endIdx, (Model.LookupEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                if (lastIndex < Model.LookupEndIndex.Value.Value)
                {
                    PerformBusinessOperationSearch(mantainPreviousValues: true);
                }
            }
            RefreshGrid(action: PopUpAction.BO, pageNumber: pageNumber);
            return new EmptyResult();
        }

        /// <summary>
        /// Same window-growing logic as company paging, applied to the lead results and their grid.
        /// </summary>
        protected override ActionResult LeadGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.FoundLead.Value.ChildNodesCount)
            {
                Model.LookupStartIndex.Value = Model.LookupEndIndex.Value + 1;
                var lastIndex = Model.LookupEndIndex.Value.Value;
                Model.LookupEndIndex.Value = Math.Max(endIdx, (Model.LookupEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                if (lastIndex < Model.LookupEndIndex.Value.Value)
                {
                    // Appends to the existing lead node, so rows loaded for earlier pages stay in
                    // place.
                    PerformLeadSearch(mantainPreviousValues: true);
                }
            }
            RefreshGrid(action: PopUpAction.Lead, pageNumber: pageNumber);
            return new EmptyResult();
        }        

        #region Private Methods
        /// <summary>
        /// Puts the lookup back on the first window, rows 1 to CommonSettings.DefaultGridPageSize,
        /// and clears the text. Every show and search action calls it, so each starts from the
        /// first rows, and later paging grows the window from here.
        /// </summary>
        private void ResetAtributes()
        {
            Model.LookupStartIndex.Value = 1;
            Model.LookupEndIndex.Value = CommonSettings.DefaultGridPageSize;
            Model.LookupSearchText.Value = String.Empty;
        }
        #endregion
    }    
}

/*
 * Drives a company search popup: it turns the search criteria held in Model into a query for the
 * interests service, stores the returned rows in Model.CompaniesSearchResult and renders the
 * results grid as HTML through CreateHtmlTextWriter. Rows are fetched in windows tracked by
 * Model.StartIndex and Model.EndIndex. A fresh search starts at rows 1 to
 * DEFAULT_DATASOURCE_END_INDEX_SIZE, and paging only calls the service again when a requested page
 * goes past the rows already loaded. Opening the view through Single or Multiple resets criteria,
 * category, window and selection first. Category and created-company popups write back into the
 * model and re-render only the element they change.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Interests;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers
{
    public class CompanySearchViewFullController : CompanySearchViewFullControllerGenerated
    {
        /**************
         * CONSTANTS
         **************/
        protected int DEFAULT_DATASOURCE_END_INDEX_SIZE = 5;

        /**************
         * BASE OVERRIDES
         **************/

        /// <summary>
        ///  SingleInternal - On this implementation of the view, we must clean relevant model values.
        /// </summary>
        /// <returns></returns>
        protected override System.Web.Mvc.ActionResult SingleInternal()
        {
            // The reset must run before the base renders, so a reopened popup starts with no
            // earlier criteria, category, paging window or selected companies.
            CleanPreviousSearchResults();
            return base.SingleInternal();
        }


        /// <summary>
        ///  MultipleInternal - On this implementation of the view, we must clean relevant model values.
        /// </summary>
        /// <returns></returns>
        protected override System.Web.Mvc.ActionResult MultipleInternal()
        {
            // Same reset as for SingleInternal, so both entry points start from the same empty
            // state.
            CleanPreviousSearchResults();
            return base.MultipleInternal();
        }


        /// <summary>
        /// Fills the query parameters.
        /// </summary>
        /// <param name="queryParameters">The query parameters.</param>
        private void FillQueryParameters(CompanySearchWithInterestsQueryParametersDataContract queryParameters)
        {
            //SYP-256: Add company codes to all queries
            if (Model.CompaniesSearchCriteria.Value.CompanyCodes.HasValue && Model.CompaniesSearchCriteria.Value.CompanyCodes.Value.Any())
            {
                // The company codes filter is only set when at least one code is present, and the
                // UseCompanyCodesFilter flag is set together with the list.
                queryParameters.CompanyCodes = new StringListDataRecord(Model.CompaniesSearchCriteria.Value.CompanyCodes.Value.ToList().ToStringList());
                queryParameters.UseCompanyCodesFilter = true;
            }

            if (Model.CompaniesSearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryParameters.AllWords2Search = Model.CompaniesSearchCriteria.Value.AllWords2Search.Value;
            }

            if (Model.CompaniesSearchCriteria.Value.CompanyName.HasValue)
            {
                // A trailing '*' wildcard is appended to name, VAT and DUNS, so "Acme" is sent as
                // "Acme*"; AllWords2Search and CountryCode are sent unchanged.
                queryParameters.CompanyName = Model.CompaniesSearchCriteria.Value.CompanyName.Value + '*';
            }

            if (Model.CompaniesSearchCriteria.Value.VAT.HasValue)
            {
                queryParameters.VAT = Model.CompaniesSearchCriteria.Value.VAT.Value + '*';
            }

            if (Model.CompaniesSearchCriteria.Value.DUNS.HasValue)
            {
                queryParameters.DUNS = Model.CompaniesSearchCriteria.Value.DUNS.Value + '*';
            }

            if (Model.CompaniesSearchCriteria.Value.CountryCode.HasValue)
            {
                queryParameters.CountryCode = Model.CompaniesSearchCriteria.Value.CountryCode.Value;

                // Descendant location codes of the chosen country are fetched from the
                // reference-data cache and sent as CountryCodeChilds; a null or empty result
                // leaves CountryCodeChilds unset.
                var foundCountriesChild = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetChildrenByParentLocationRecursively(queryParameters.CountryCode);

                if (foundCountriesChild != null && foundCountriesChild.Count() > 0)
                {
                    queryParameters.CountryCodeChilds = new StringListDataRecord();

                    foreach (var cChild in foundCountriesChild)
                    {
                        queryParameters.CountryCodeChilds.Add(cChild.Code);
                    }
                }
            }

            if (Model.CompanySearchCategory.HasValue && Model.CompanySearchCategory.Value.Code.HasValue)
            {
                // Only the single selected category is sent, and only when that category carries a
                // code.
                queryParameters.CategoryCodes = new StringListDataRecord() { Model.CompanySearchCategory.Value.Code.Value };
            }

            if (Model.StartIndex.HasValue)
            {
                // StartIndex is a node that wraps a nullable value: a node whose inner value is
                // empty sends null, and a missing node falls back to row 1. EndIndex follows the
                // same rule with the window size as its fallback, so the default window is rows 1
                // to 5.
                queryParameters.StartIdx = Model.StartIndex.Value.HasValue ? Model.StartIndex.Value.Value : (long?)null;
            }
            else
            {
                queryParameters.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryParameters.EndIdx = Model.EndIndex.Value.HasValue ? Model.EndIndex.Value.Value : (long?)null;
            }
            else
            {
                queryParameters.EndIdx = DEFAULT_DATASOURCE_END_INDEX_SIZE;
            }

            // The current user's own company is always passed as the company to leave out of the
            // results.
            queryParameters.CompanyCode2ExcludeFromResults = CurrentUserContext.CurrentCompanyCode;
        }


        /// <summary>
        /// Performs the search.
        /// </summary>
        /// <param name="maintainPreviousValues">if set to <c>true</c> [maintain previous values].</param>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (InterestsServiceClient svcClient = new InterestsServiceClient())
            {
                if (!maintainPreviousValues)
                {
                    // A new search, as opposed to loading more rows, always restarts the window at
                    // rows 1 to DEFAULT_DATASOURCE_END_INDEX_SIZE.
                    Model.StartIndex.Value = 1;
                    Model.EndIndex.Value = DEFAULT_DATASOURCE_END_INDEX_SIZE;
                }

                var searchCompaniesRequest = new CompanySearchWithInterestsRequestMessage(this.CurrentUserContext)
                {
                    QueryParameters = new CompanySearchWithInterestsQueryParametersDataContract()
                };

                FillQueryParameters(searchCompaniesRequest.QueryParameters);

                CompanySearchWithInterestsResponseMessage searchCompaniesResponse = svcClient.CompanySearchWithInterests(searchCompaniesRequest);

                if (maintainPreviousValues)
                {
                    // When loading more rows, the existing results node is passed to Transform
                    // together with the new query result, so the adapter works from the rows
                    // already loaded.
                    Model.CompaniesSearchResult.Value = InterestsModelsAdapter.Transform(Model.CompaniesSearchResult.Value, searchCompaniesResponse.QueryResult);
                }
                else
                {
                    // The null must be cast to the node type so the compiler can choose the right
                    // Transform overload; passing null gives a result set built only from this
                    // response.
                    Model.CompaniesSearchResult.Value = InterestsModelsAdapter.Transform((NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>)null, searchCompaniesResponse.QueryResult);
                }

            }
        }

        /// <summary>
        /// Filters the results using business rules for removing auto or unwanted
        /// association results
        /// </summary>
        /// <param name="results"></param>
        private void FilterResults(NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode> results)
        {
            // Nodes to drop are first collected in a list and removed after the loop, because
            // removing them while enumerating results would change the collection being iterated.
            List<CompanySearchWithInterestsQueryResultSetModelValueNode> autos = new List<CompanySearchWithInterestsQueryResultSetModelValueNode>();

            if (results != null && results.ChildNodesCount > 0)
            {
                foreach (var result in results)
                {
                    // Check if auto association
                    if (CurrentUserContext.CurrentCompanyCode.Equals(result.Value.CompanyCode.Value))
                    {
                        // Rows for the current user's own company are always queued for removal.
                        autos.Add(result);
                    }

                    // Check if duplicate result
                    if (results.Where(z => z.Value.CompanyCode.Value == result.Value.CompanyCode.Value).Count() > 1)
                    {
                        // For a company code that appears more than once, only the first
                        // occurrence is queued. For example, codes A, A, B queue the first A and
                        // leave A, B.
                        if (autos.Where(z => z.Value.CompanyCode.Value == result.Value.CompanyCode.Value).Count() < 1)
                        {
                            autos.Add(result);
                        }
                    }
                }

                if (autos.Count > 0)
                {
                    foreach (var result in autos)
                    {
                        // A null or empty results node is left untouched, since this loop is
                        // inside the null and count check.
                        results.RemoveChildNode(result);
                    }
                }
            }
        }

        /// <summary>
        ///  SelectSingle - Adds the selected company and returns to the opener.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult SelectSingleInternal()
        {
            // The chosen element code is appended to the selected companies, and then the modal
            // closes and the opener's callback action runs.
            Model.SelectedCompanies.Value.AddChildNode(SelectSingleElementCode);

            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult SearchCompaniesInternal()
        {
            // A new search resets the paging window and then renders the grid at page 0.
            PerformSearch(false);
            RefreshCompaniesGrid(0);
            return new EmptyResult();
        }

        protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // If needed
            if (endIdx > Model.CompaniesSearchResult.Value.ChildNodesCount)
            {
                // Example: with rows 1 to 5 loaded and a page request ending at row 10, the window
                // becomes 6 to max(10, 5 + 5) = 10. Rows 6 to 10 are then fetched and passed to
                // Transform together with the loaded results. The check compares endIdx with the
                // number of rows actually loaded, so if fewer rows came back than the window asked
                // for, a later page request fetches again.
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                int previousEndIndex = Model.EndIndex.Value.Value;
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + DEFAULT_DATASOURCE_END_INDEX_SIZE).Value);

                if (previousEndIndex < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            // The grid is re-rendered for the requested page whether or not new rows were fetched.
            RefreshCompaniesGrid(pageNumber);

            return new EmptyResult();

        }

        /// <summary>
        /// Selects the category.
        /// </summary>
        /// <param name="popupModelKey">The popup model key.</param>
        /// <returns></returns>
        public ActionResult SelectCategory(string popupModelKey)
        {
            // The category tree popup model is looked up by its key. Only its first selected
            // category is used, resolved through the category cache together with the popup's
            // ExtraCallBackArgument.
            var CategoryTreeViewModel = GetModelInstance<CategoryTreeViewModel>(popupModelKey);

            if (CategoryTreeViewModel.SelectedCategories.HasValue &&
                CategoryTreeViewModel.SelectedCategories.Value.ChildNodesCount > 0)
            {
                Model.CompanySearchCategory.Value = CategoryRefDataCache.Instance.Get(CategoryTreeViewModel.SelectedCategories.Value.ChildNodes.First().Value, CategoryTreeViewModel.ExtraCallBackArgument.Value);

                InitializeCompanySearchCategoryElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Only the category span is rendered, and only when a category was selected;
                    // otherwise the current category stays and nothing is written.
                    _spnCompanySearchCategory.Render(writer);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Removes the categories.
        /// </summary>
        /// <returns></returns>
        public ActionResult RemoveCategories()
        {
            // Replacing the category with a new model clears the selection before the span is
            // re-rendered.
            Model.CompanySearchCategory.Value = new CategoryRefDataModel();

            InitializeCompanySearchCategoryElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _spnCompanySearchCategory.Render(writer);
            }

            return new EmptyResult();
        }

        public ActionResult AddCreatedCompany(string popupModelKey)
        {
            // After a company is created in the popup, the criteria and category are replaced so
            // that the next search filters only on the new company's code, and the grid then shows
            // it; if the popup model is not found, nothing is rendered.
            var createResponsibleCompanyModel = GetModelInstance<CompanyCreateWithoutResponsibleModel>(popupModelKey);

            if (createResponsibleCompanyModel != null)
            {
                Model.CompaniesSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
                Model.CompanySearchCategory.Value = new CategoryRefDataModel();
                Model.CompaniesSearchCriteria.Value.CompanyCodes.Value = new NodeBase<StringValueNode>();
                Model.CompaniesSearchCriteria.Value.CompanyCodes.Value.AddChildNode(new StringValueNode(createResponsibleCompanyModel.Company.Value.Code.Value));

                return SearchCompaniesInternal();
            }

            return new EmptyResult();
        }

        private void SetGridState()
        {

            // The grid uses numeric paging, with a page size equal to the data window size so each
            // fetch adds rows for at least one more page.
            _grdCompaniesMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Numeric);
            if (Model.PageNumber.HasValue && _grdCompaniesMatchingResults.ActivePaginator != null)
            {
                _grdCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCompaniesMatchingResults.ActivePaginator.PageSize = DEFAULT_DATASOURCE_END_INDEX_SIZE;
            }
        }

        private void RefreshCompaniesGrid(int pageNumber)
        {
            // The order matters: SetGridState reads Model.PageNumber, so the page number is stored
            // before the grid element is initialized and its state is applied, and only then is
            // the grid rendered.
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeCompaniesMatchingResultsElement();
            SetGridState();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdCompaniesMatchingResults.Render(writer);
            }
        }

        private void CleanPreviousSearchResults()
        {
            // The search results node and PageNumber are left as they are here; the next
            // SearchCompanies call replaces the results.
            Model.CategoriesSelected.Value = new NodeBase<Int64ValueNode>();
            Model.CompanySearchCategory.Value = new CategoryRefDataModel();
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = DEFAULT_DATASOURCE_END_INDEX_SIZE;
            Model.CompaniesSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
            Model.SelectedCompanies.Value = new NodeBase<StringValueNode>();
        }


    }
}

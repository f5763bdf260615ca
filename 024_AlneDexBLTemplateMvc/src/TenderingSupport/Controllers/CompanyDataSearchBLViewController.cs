/*
 * Backs a modal company-search view. A search action runs a full-text lookup for company codes,
 * loads the matching companies into the model and writes the results grid straight into the
 * response. Paging past the rows already loaded widens the model's start/end window by at least
 * one configured page and searches again, handing the existing company tree to the adapter instead
 * of building a new one. Grid actions return an empty result because their markup has already been
 * written through the HTML writer.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated;
using System.Configuration;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using AlneDex.Mvc.Community.Companies.Models;

//-----------------------------------------------<Custom Code Section>---------------------------
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers
{
    public class CompanyDataSearchBLViewController : CompanyDataSearchBLViewControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitCompanyDataSearchBLViewModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
        }

        protected override void FillModel(InitCompanyDataSearchBLViewModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Start with an empty company tree and an empty selected-items tree, so paging code
            // that reads ChildNodesCount has a tree to read before any search has run.
            Model.Companies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>();
            Model.SelectedItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.SelectedItems.Value.InitializeChildNodes();
        }

        protected override ActionResult SelectIndexInternal()
        {
            // Confirming a selection renders no view of its own: the modal closes and the opener's
            // callback takes over.
            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Two-step lookup: the full-text search returns only company codes, and a second call on
        /// the same client turns those codes into company rows. If there are no codes, or no rows
        /// for them, the empty list is used. mantainPreviousValues decides whether the adapter
        /// builds a fresh tree or is given the current one.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues)
        {
            using (var companiesServiceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                // Only the search text is sent; the start and end indexes in the model are not
                // part of the request.
                CompanyDataElasticSearchRequestMessage req = new CompanyDataElasticSearchRequestMessage(this.CurrentUserContext);
                req.Word2Search = SearchInputText;
                CompanyDataElasticSearchResponseMessage resp = companiesServiceClient.CompanyDataElasticSearch(req);
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract> companiesFound = new CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract>();

                if (resp.CompanyCodes != null && resp.CompanyCodes.Count > 0)
                {
                    StringListDataRecord codesFoundInElasticSearch = new StringListDataRecord();
                    resp.CompanyCodes.Items.Each((string codes) =>
                    {
                        codesFoundInElasticSearch.Add(codes);
                    });

                    GetCompaniesInSearchViewByCodesRequestMessage companySearchReq = new GetCompaniesInSearchViewByCodesRequestMessage(this.CurrentUserContext);
                    companySearchReq.CodesList = codesFoundInElasticSearch;
                    GetCompaniesInSearchViewByCodesResponseMessage companySearchResp = companiesServiceClient.GetCompaniesInSearchViewByCodes(companySearchReq);
                    if (companySearchResp.QueryResult != null && companySearchResp.QueryResult.Count > 0)
                    {
                        companiesFound = companySearchResp.QueryResult;
                    }
                }

                if (!mantainPreviousValues)
                {
                    Model.Companies.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, companiesFound);
                }
                else
                {
                    AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Companies.Value, companiesFound);
                }

            }
        }

        // ******************************** SEARCH ***************************************

        protected override ActionResult SearchInternal()
        {
            Model.StartIndex.Value = 1;
            // int.Parse throws if DefaultGridPageSize is missing or not a number. A new search
            // always resets the window to rows 1 through one page.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);



            // A new search replaces earlier results instead of merging into them.
            PerformSearch(false);

            // we need to render the search results grid so the user can pick a specific company
            using (var writer = CreateHtmlTextWriter())
            {
                InitializeSelectResultsElement();
                _grdSelectResults.Render(writer);
            }

            // The grid markup was already written through the HTML writer, so an empty result is
            // returned.
            return new EmptyResult();
        }

        // ******************************** GO TO SELECT RESULTS PAGE ***************************************

        protected override ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {

            // Another search runs only when the requested page ends past the rows already loaded.
            // Earlier pages are served from the model as it stands.
            if (endIdx > Model.Companies.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;

                int prevIndx = Model.EndIndex.Value.Value;

                // The new end is at least one page past the old one. For example, with page size
                // 10, EndIndex 10 and a request ending at 30, StartIndex becomes 11, EndIndex
                // becomes max(30, 20) = 30, and since 10 < 30 the search runs again, keeping the
                // existing tree.
                Model.EndIndex.Value = Math.Max(endIdx, Model.EndIndex.Value.Value+ int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
                if (prevIndx < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshSelectResultsGrid(pageNumber);

            return new EmptyResult();
        }

        // ******************************** HELPER ***************************************
        private void RefreshSelectResultsGrid(int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;
            InitializeSelectResultsElement();
            // The stored page number and the paginator may each be missing, so the current page is
            // set only when both exist.
            if (Model.PageNumber.Value != null && _grdSelectResults.ActivePaginator != null)
            {
                _grdSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
            using (var writer = CreateHtmlTextWriter())
            {
                _grdSelectResults.Render(writer);
                // Unlike the search action, paging also emits an inline script that calls rdy()
                // after the grid markup.
                writer.WriteLine("<script type='text/javascript'>rdy();</script>");
            }
        }

        // ******************************** INDEX ***************************************
        protected override ActionResult IndexInternal()
        {
            // The generated controller's index action is used unchanged.
            return base.IndexInternal();
        }
    }
}
//-----------------------------------------------</Custom Code Section>---------------------------

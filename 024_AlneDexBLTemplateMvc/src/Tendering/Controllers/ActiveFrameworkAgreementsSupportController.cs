/*
 * Lists approved online buyer catalog mappings whose category codes match the current dossier, in
 * a paged grid, and handles the exits from the modal. Index clears the model and runs a fresh
 * search over the first window of rows. Moving to a page past the loaded rows widens that window,
 * searches again and merges the new rows into the existing tree before the grid is redrawn. The
 * model's start index, end index and page number carry the fetched window between requests.
 * FillDossierQueryParameters reads them, so each caller sets them before it searches.
 */
using Fenlalio.CommonLibrary.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using System;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ActiveFrameworkAgreementsSupportController : ActiveFrameworkAgreementsSupportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // Must run before the search, because the query's start and end index come from the
            // model; with a DefaultGridDatasourceSize of 20 the first request asks for rows 1 to
            // 20.
            ResetValues();

            PerformProcessSearch(false);

            return base.IndexInternal();
        }

        private void ResetValues()
        {
            // Replaces any earlier result tree with an empty node.
            this.Model.FoundFrameworkAgreements.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            this.Model.FoundFrameworkAgreementPageNumber.Value = 0;
            this.Model.FoundFrameworkAgreementStartIndex.Value = 1;
            // int.Parse throws if the setting is missing or not a number.
            this.Model.FoundFrameworkAgreementEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
        }

        protected override System.Web.Mvc.ActionResult EnterOnlineStoreInternal()
        {

            // Writes a script into the response that sends the parent window to the configured
            // external site, then returns an empty result so nothing else is rendered.
            using (var _wr = CreateHtmlTextWriter())
            {
                _wr.Write("<script language=\"javascript\">window.parent.location.href = '");
                _wr.Write(System.Configuration.ConfigurationManager.AppSettings["ExternalLinkDormeroWebsite"]);
                _wr.Write("';</script>");
            }
            return new EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult CancelProcedureCreationInternal()
        {
            // Closes the modal and redirects to the buyer dossier workspace index with no route
            // values.
            return base.CloseModalAndRedirectToAction("Tendering", "BuyerDossierWorkspace", "Index", (System.Collections.Generic.Dictionary<string, object>)null);
        }

        protected override System.Web.Mvc.ActionResult CloseAndContinueInternal()
        {
            // Closes the modal and calls ChangeBuyerDossierState on the ProcedureEdit opener.
            return base.CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "ChangeBuyerDossierState");
        }

        /// <summary>
        /// Rebuilds the grid element from the model, moves its paginator to the requested page when
        /// it has one, and renders the grid straight into the response.
        /// </summary>
        private void RefreshGrid(int pageNumber)
        {
            this.InitializeFoundFrameworkAgreementsElement();
            if (this._grdFoundFrameworkAgreements.ActivePaginator != null)
            {
                this._grdFoundFrameworkAgreements.ActivePaginator.CurrentPage = pageNumber;
            }
            using (var _wr = CreateHtmlTextWriter())
            {
                this._grdFoundFrameworkAgreements.Render(_wr);
            }
        }

        private void PerformProcessSearch(bool mantainPreviousValues)
        {
            // A fresh search starts at page 0; an appending search keeps the page number its
            // caller has just set.
            if (!mantainPreviousValues)
            {
                this.Model.FoundFrameworkAgreementPageNumber.Value = 0;
            }

            using (TenderingServiceClient _servicesMarketplaceTenderingClient = new TenderingServiceClient())
            {
                CustomListDataContract<BuyerCatalogCategoryMappingQueryResultSetDataContract> _searchResult = null;

                // The request carries the current user's context.
                BuyerCatalogCategoryMappingRequestMessage _searchResultRequest = new BuyerCatalogCategoryMappingRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                _searchResultRequest.QueryParameters = new BuyerCatalogCategoryMappingQueryParametersDataContract();
                this.FillDossierQueryParameters(_searchResultRequest.QueryParameters);
                
                BuyerCatalogCategoryMappingResponseMessage _searchResultResponse = _servicesMarketplaceTenderingClient.BuyerCatalogCategoryMapping(_searchResultRequest);
                _searchResult = _searchResultResponse.QueryResult;

                if (!mantainPreviousValues)
                {
                    // A fresh search builds a new tree from the result, passing null as the
                    // target.
                    this.Model.FoundFrameworkAgreements.Value = TenderingModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>)null, _searchResult);
                }
                else
                {
                    // The existing tree is passed in and the return value is not kept, so the rows
                    // from this search go into that tree.
                    TenderingModelsAdapter.Transform(this.Model.FoundFrameworkAgreements.Value, _searchResult);
                }
            }
        }
        /// <summary>
        /// Does nothing when given null. If the model has no start or end index, it falls back to 1
        /// and the configured grid size.
        /// </summary>
        private void FillDossierQueryParameters(BuyerCatalogCategoryMappingQueryParametersDataContract prcPrms)
        {
            if (prcPrms != null)
            {
                if (this.Model.FoundFrameworkAgreementStartIndex.HasValue)
                {
                    prcPrms.StartIdx = this.Model.FoundFrameworkAgreementStartIndex.Value;
                }
                else
                {
                    prcPrms.StartIdx = 1L;
                }

                if (this.Model.FoundFrameworkAgreementEndIndex.HasValue)
                {
                    prcPrms.EndIdx = this.Model.FoundFrameworkAgreementEndIndex.Value;
                }
                else
                {
                    prcPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }

                prcPrms.CategoryCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                // Expects the current dossier and its virtual category to be set; a null at either
                // step throws here.
                var _mainCategory = this.Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory();
                if (_mainCategory != null)
                {
                    // The main category code goes first, then each additional code; duplicates are
                    // kept.
                    prcPrms.CategoryCodes.Add(_mainCategory.CategoryRefDataCode);
                }

                var _additionalCategories = this.Model.CurrentDossier.Value.VirtualCategory.Value.GetAdditionalCategories();
                if (_additionalCategories != null
                    && _additionalCategories.Count > 0)
                {
                    foreach (var item in _additionalCategories)
                    {
                        prcPrms.CategoryCodes.Add(item.CategoryRefDataCode);
                    }
                }

                // The norm comes only from the main category and is null when there is none.
                prcPrms.CategoryNorm = _mainCategory != null ? (string)_mainCategory.CategoryRefDataNorm : null;
                // The online catalog type and the approved state are fixed filters for every
                // search.
                prcPrms.CatalogType = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogTypeDataContract.Online;
                prcPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Approved;
            }
        }

        protected override System.Web.Mvc.ActionResult FoundFrameworkAgreementsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A page past the rows loaded fetches the next window, from one after the last fetched
            // index, and adds it to the existing list; other pages are redrawn from the loaded rows.
            if (endIdx > this.Model.FoundFrameworkAgreements.Value.ChildNodesCount)
            {
                // With a grid size of 20, a previous end of 20 and an endIdx of 30, the next
                // window is rows 21 to max(31, 40) = 40; with no previous end it starts at row 1.
                int previousEndIndex = this.Model.FoundFrameworkAgreementEndIndex.Value ?? 0;
                this.Model.FoundFrameworkAgreementStartIndex.Value = previousEndIndex + 1;
                this.Model.FoundFrameworkAgreementEndIndex.Value = Math.Max(endIdx + 1, previousEndIndex + int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
                this.Model.FoundFrameworkAgreementPageNumber.Value = pageNumber;
                this.PerformProcessSearch(true);
            }
            // Runs whether or not new rows were fetched.
            this.RefreshGrid(pageNumber);

            return new EmptyResult();
        }
    }
}

/*
 * Drives a company search dialog that opens in a single-select or multiple-select perspective.
 * FillModel prepares empty result, selection and filter collections, then takes marketplace and
 * offer filters from a parent SmartyTipEditModel when one is named. SearchInternal loads the first
 * page through PerformSearch and renders the grid for the current perspective. The GoToPage
 * actions fetch more rows only when a page lies past what is loaded, appending them to
 * Model.Companies. The select actions close the modal, calling the opener's callback only when
 * something was chosen.
 */
using System;
using AlneDex.Services.Community.Contracts.Companies;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using System.Configuration;
using AlneDex.Mvc.Community.Advertising.Models;
namespace AlneDex.Mvc.Community.Companies.Controllers
{

    public class CompanySearchViewController : CompanySearchViewControllerGenerated
    {

        protected override void FillInitModelRequestMessage(InitCompanySearchViewModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
        }

        /// <summary>
        /// The collections are replaced with fresh nodes before the parent filters are copied in,
        /// so filters from the parent model are the only ones present when PerformSearch later
        /// reads MarketplaceIds and Offers.
        /// </summary>
        protected override void FillModel(InitCompanySearchViewModelResponseMessage resp)
        {
            base.FillModel(resp);
            //put here logic that fills/changes the entire model after the service was called

            Model.Companies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchQueryQueryResultSetModelValueNode>();
            Model.SelectedItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.SelectedItems.Value.InitializeChildNodes();
            Model.MarketplaceIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.MarketplaceIds.Value.InitializeChildNodes();
            Model.Offers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            // Filters are inherited only when the parent key resolves to a SmartyTipEditModel; any
            // other parent type leaves the empty filters in place.
            if (!String.IsNullOrEmpty(MultipleFilteredParentModelKey))
            {
                var parent = GetModelInstance(MultipleFilteredParentModelKey);
                if (parent is SmartyTipEditModel)
                {
                    var smartyTipModel = (SmartyTipEditModel)parent;

                    if (smartyTipModel.CurrentSmartyTip.Value.TipMarketplaceIds.HasValue)
                        Model.MarketplaceIds.Value = smartyTipModel.CurrentSmartyTip.Value.TipMarketplaceIds.Value;
                    if (smartyTipModel.CurrentSmartyTip.Value.TipResource.HasValue)
                        foreach (var resource in smartyTipModel.CurrentSmartyTip.Value.TipResource.Value)
                        {
                            // Only each resource's title is copied, so the search filters offers
                            // by title text.
                            Model.Offers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(resource.Value.Title));
                        }
                }
            }


            // The accepted values are matched case-insensitively and kept as given, so "Standard"
            // stays "Standard", while anything else, such as "xyz", becomes "False".
            // BusinessCardType must be non-null here, because ToLower is called on it.
            switch (Model.BusinessCardType.Value.ToLower())
            {
                case "standard": break;
                case "simple": break;
                case "gov": break;
                case "ancp": break;
                case "false": break;
                default: Model.BusinessCardType.Value = "False"; break;
            }
        }

        protected override ActionResult SelectSingleInternal()
        {
            using (var response = CreateHtmlTextWriter())
            {
                // Scans the loaded companies in order and takes the first one whose code equals
                // SelectSingleElementCode, copying its code, name and id into the selection
                // fields.
                foreach (var company in Model.Companies.Value)
                {
                    if (company.Value.CompanyCode.Value == this.SelectSingleElementCode)
                    {
                        Model.SelectedItem.Value = company.Value.CompanyCode.Value;
                        Model.SelectedItemName.Value = company.Value.Name.Value;
                        Model.SelectedItemId.Value = company.Value.CompanyId.Value;
                        return CloseModalAndCallOpenerCallBackAction();
                    }
                }
            }
            // With no match, the modal closes without invoking the opener's callback, so nothing
            // is reported as selected.
            return CloseModal();

        }

        protected override ActionResult SelectMultipleInternal()
        {
            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Builds the query from the model's paging window and filters. With maintainPreviousValues
        /// false, it replaces Model.Companies. With true, it passes the existing node to the
        /// adapter so that the new rows are added to what is already loaded.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
            {
                CompanySearchQueryQueryParametersDataContract queryParameters = new CompanySearchQueryQueryParametersDataContract();
                // Only active companies are requested.
                queryParameters.Active = true;
                queryParameters.MarketplaceIds = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
                if (Model.MarketplaceIds.Value != null)
                {
                    foreach (var marketplaceId in Model.MarketplaceIds.Value)
                    {
                        queryParameters.MarketplaceIds.Add(marketplaceId.Value.Value);
                    }
                }
                queryParameters.Offers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                if (Model.Offers.Value != null)
                {
                    foreach (var offer in Model.Offers.Value)
                    {
                        queryParameters.Offers.Add(offer.Value);
                    }
                }
                queryParameters.StartIdx = Model.StartIndex.Value == null ? null : (long?)Model.StartIndex.Value;
                queryParameters.EndIdx = Model.EndIndex.Value == null ? null : (long?)Model.EndIndex.Value;
                // The search text is wrapped in % wildcards on both sides. A null input yields
                // "%%".
                queryParameters.QuickSearch = "%" + Model.SearchInputText.Value + "%";
                var request = new CompanySearchQueryRequestMessage(this.CurrentUserContext);
                request.QueryParameters = queryParameters;
                var resp = serviceClient.CompanySearchQuery(request);

                if (!maintainPreviousValues)
                    Model.Companies.Value = Models.CompaniesModelsAdapter.Transform(null, resp.QueryResult);
                else
                    Models.CompaniesModelsAdapter.Transform(Model.Companies.Value, resp.QueryResult);
            }
        }

        protected override ActionResult SearchInternal()
        {
            // A new search always restarts at row 1, with a window of DefaultGridPageSize rows.
            // The setting must be present and numeric, or int.Parse throws.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                // Only the grid for the current perspective is rendered. Any other perspective
                // value renders nothing but still returns an empty result.
                switch (Model.CurrentPerspective)
                {
                    case CompanySearchViewPerspectiveEnum.Single:
                        InitializeSingleSelectResultsElement();
                        _grdSingleSelectResults.Render(htmlWriter);
                        break;
                    case CompanySearchViewPerspectiveEnum.Multiple:
                        InitializeMultipleSelectResultsElement();
                        _grdMultipleSelectResults.Render(htmlWriter);
                        break;
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More rows are fetched only when the requested page ends past the loaded count. For
            // example, with a page size of 10, rows 1–10 loaded and a request for endIdx 20,
            // StartIndex becomes 11 and EndIndex becomes max(20, 10+10) = 20, and the search
            // appends rows 11–20. EndIndex must already be set, as SearchInternal does.
            if (endIdx > Model.Companies.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                int previousEnd = Model.EndIndex.Value.Value;
                Model.EndIndex.Value = Math.Max(endIdx, Model.EndIndex.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
                // The search runs only if the window actually moved past its old end, which avoids
                // a query for an empty range.
                if (previousEnd < Model.EndIndex.Value.Value)
                    PerformSearch(true);
            }
            RefreshMultipleSelectResultsGrid(pageNumber);
            return new EmptyResult();
        }
        private void RefreshMultipleSelectResultsGrid(int pageNumber)
        {
            // The page number is stored in the model before the grid is initialised, and then
            // pushed onto the paginator when one exists, so the rendered grid shows the requested
            // page.
            Model.PageNumber.Value = pageNumber;
            InitializeMultipleSelectResultsElement();
            if (Model.PageNumber.Value != null && _grdMultipleSelectResults.ActivePaginator != null)
            {
                _grdMultipleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
            using (HtmlTextWriter wtr = CreateHtmlTextWriter())
            {
                _grdMultipleSelectResults.Render(wtr);
            }
        }
        protected override ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.Companies.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                int previousEnd = Model.EndIndex.Value.Value;
                // Unlike the multiple-select grid, this one extends the window by a fixed 5 rows
                // beyond the old end, or up to endIdx if that is larger. For example, with
                // EndIndex 5 and endIdx 10, the window becomes rows 6–10.
                Model.EndIndex.Value = Math.Max(endIdx, Model.EndIndex.Value.Value + 5);
                if (previousEnd < Model.EndIndex.Value.Value)
                    PerformSearch(true);
            }
            RefreshSingleSelectResultsGrid(pageNumber);
            return new EmptyResult();
        }

        private void RefreshSingleSelectResultsGrid(int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;
            InitializeSingleSelectResultsElement();
            if (Model.PageNumber.Value != null && _grdSingleSelectResults.ActivePaginator != null)
            {
                _grdSingleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
            using (HtmlTextWriter wtr = CreateHtmlTextWriter())
            {
                _grdSingleSelectResults.Render(wtr);
                // After the single-select grid, the output includes a script that calls the page's
                // rdy() function once the new markup is in place.
                wtr.WriteLine("<script type='text/javascript'>rdy();</script>");
            }
        }

        protected override ActionResult SingleInternal()
        {
            return base.SingleInternal();
        }

        protected override ActionResult MultipleInternal()
        {
            return base.MultipleInternal();
        }

    }
}

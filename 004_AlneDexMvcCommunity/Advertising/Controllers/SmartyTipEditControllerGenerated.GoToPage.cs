// Stand-in for the product's own code: the piece of the smarty tip edit's generated controller that its marketplace configuration and resource grids (edit and display)' GoToPage
// actions call and no file holds, written as the generated screens' other grids carry it (a subclass overrides it): the grid, rebuilt
// on the model's list, is written to the response at the page asked for.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI;

    public abstract partial class SmartyTipEditControllerGenerated
    {
        protected virtual ActionResult MarketplaceConfigurationsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeMarketplaceConfigurationsGridElement();
            if (_grdMarketplaceConfigurationsGrid.ActivePaginator != null)
                _grdMarketplaceConfigurationsGrid.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdMarketplaceConfigurationsGrid.Render(writer);
            }
            return new EmptyResult();
        }

        protected virtual ActionResult MarketplaceConfigurationsGridDisplayGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeMarketplaceConfigurationsGridDisplayElement();
            if (_grdMarketplaceConfigurationsGridDisplay.ActivePaginator != null)
                _grdMarketplaceConfigurationsGridDisplay.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdMarketplaceConfigurationsGridDisplay.Render(writer);
            }
            return new EmptyResult();
        }

        protected virtual ActionResult ResourcesGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeResourcesGridElement();
            if (_grdResourcesGrid.ActivePaginator != null)
                _grdResourcesGrid.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdResourcesGrid.Render(writer);
            }
            return new EmptyResult();
        }

        protected virtual ActionResult ResourcesGridDisplayGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeResourcesGridDisplayElement();
            if (_grdResourcesGridDisplay.ActivePaginator != null)
                _grdResourcesGridDisplay.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdResourcesGridDisplay.Render(writer);
            }
            return new EmptyResult();
        }
    }
}

// Stand-in for the product's own code: the piece of the generated buyer catalog lots selection controller that holds the paging and
// ordering of its grid of catalogs found, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectBuyerCatalogLotsControllerGenerated
    {
        // The paging of the grid of the catalogs found: the screen's controller pages it.
        protected abstract ActionResult FoundBuyerCatalogsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        // None of the grid's columns offers an order (DisplayOrderBy is off on each): the grid is redrawn from its first page as it is.
        protected virtual ActionResult FoundBuyerCatalogsOrderByInternal(string columnId, string sort)
        {
            RenderFoundBuyerCatalogs(0);
            return new EmptyResult();
        }

        private void RenderFoundBuyerCatalogs(int pageNumber)
        {
            InitializeFoundBuyerCatalogsElement();
            if (_grdFoundBuyerCatalogs.ActivePaginator != null)
                _grdFoundBuyerCatalogs.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdFoundBuyerCatalogs.Render(writer);
            }
        }
    }
}

// Stand-in for the product's own code: the piece of the generated buyer catalog lots selection controller that holds the paging and
// ordering of its grid of catalogs found, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class SelectBuyerCatalogLotsControllerGenerated
    {
        // The paging of the grid of the catalogs found: the screen's controller pages it.
        protected abstract ActionResult FoundBuyerCatalogsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        // Orders the catalogs found by their title ("desc" for the descending order) and redraws the grid from its first page.
        protected virtual ActionResult FoundBuyerCatalogsOrderByInternal(string columnId, string sort)
        {
            if (Model.FoundBuyerCatalogs.HasValue)
            {
                Func<BuyerCatalogSimpleSearchQueryResultSetModelValueNode, string> titleOf = row => row.Value.CatalogTitle.Value;
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.FoundBuyerCatalogs.Value.OrderByDescending(titleOf, StringComparer.CurrentCulture).ToList()
                    : Model.FoundBuyerCatalogs.Value.OrderBy(titleOf, StringComparer.CurrentCulture).ToList();
                var ordered = new NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
                ordered.HasMoreChildNodes = Model.FoundBuyerCatalogs.Value.HasMoreChildNodes;
                ordered.AddChildNodes(rows);
                Model.FoundBuyerCatalogs.Value = ordered;
            }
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

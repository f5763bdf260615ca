// Stand-in for the product's own generated code (not in the first commit): the init actions of the SelectBuyerCatalogLots screen, as its
// generated controller and model name them (Select for the catalogs and their lots, ViewBuyerCatalogAvailableLots for the lots still
// available to a request).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum SelectBuyerCatalogLotsInitActionEnum
    {
        Select,
        ViewBuyerCatalogAvailableLots
    }
}

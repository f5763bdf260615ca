// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerCatalogEdit screen, as its
// generated controllers and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerCatalogEditPerspectiveEnum
    {
        Default,
        MainForm,
        Create,
        CreateBuyerCatalog,
        UpdateBuyerCatalog,
        ViewBuyerCatalog
    }
}

// Stand-in for the product's own generated code (not in the first commit): the init actions of the BuyerCatalogEdit screen, as its
// generated controllers and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerCatalogEditInitActionEnum
    {
        Create,
        Update,
        View
    }
}

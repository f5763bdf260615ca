// Stand-in for the product's own generated code (not in the first commit): the perspectives of the qualified entity dialog on the
// BuyerCatalogEdit model (the contracting authority one, spelled as its callers spell it, and the supplier one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerCatalogEditAddQualifiedEntityPerspectiveEnum
    {
        Default,
        QualfiiedAuthority,
        QualifiedSupplier
    }
}

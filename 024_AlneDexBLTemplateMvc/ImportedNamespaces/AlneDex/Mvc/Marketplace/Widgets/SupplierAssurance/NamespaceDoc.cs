// Stand-in for the product's own code: the namespace AlneDex.Mvc.Marketplace.Widgets.SupplierAssurance, which part 024's TenderingSupport area imports; it hides no name the part reads.
namespace AlneDex.Mvc.Marketplace.Widgets.SupplierAssurance
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

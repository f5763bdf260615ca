// Stand-in for the product's own code: the namespace AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegration.Generated, which the first commit imports; none of its types is called yet.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegration.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

// Stand-in for the product's own code: the namespace AlneDex.Services.Marketplace.Contracts.DataContracts, which the first commit imports; none of its types is called yet.
namespace AlneDex.Services.Marketplace.Contracts.DataContracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

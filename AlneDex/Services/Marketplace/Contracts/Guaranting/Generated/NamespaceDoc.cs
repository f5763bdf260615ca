// Stand-in for the product's own namespace AlneDex.Services.Marketplace.Contracts.Guaranting.Generated, which the first commit imports; its types are added as the parts use them.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

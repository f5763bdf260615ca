// Stand-in for the product's own namespace AlneDex.Services.Marketplace.Contracts.Events.Marketplaces, which the parts import; its types are added as the parts use them.
namespace AlneDex.Services.Marketplace.Contracts.Events.Marketplaces
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

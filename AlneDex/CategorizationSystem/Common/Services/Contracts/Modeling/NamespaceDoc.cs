// Stand-in for the product's own namespace AlneDex.CategorizationSystem.Common.Services.Contracts.Modeling, which the parts import; its types are added as the parts use them.
namespace AlneDex.CategorizationSystem.Common.Services.Contracts.Modeling
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

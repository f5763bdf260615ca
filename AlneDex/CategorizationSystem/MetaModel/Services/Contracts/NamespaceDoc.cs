// Product stand-in: the namespace AlneDex.CategorizationSystem.MetaModel.Services.Contracts, which the parts import; its types are added as the parts use them.
namespace AlneDex.CategorizationSystem.MetaModel.Services.Contracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

// Stand-in for the product's own namespaces: the namespace AlneDex.CategorizationSystem.MetaModel.Common.ValueListProviders, which part 027's files import; none of its types is used yet.
namespace AlneDex.CategorizationSystem.MetaModel.Common.ValueListProviders
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

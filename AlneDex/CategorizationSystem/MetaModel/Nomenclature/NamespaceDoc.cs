// Stand-in for the product's own namespaces: the namespace AlneDex.CategorizationSystem.MetaModel.Nomenclature, which part 027's screens import; none of its types is used yet.
namespace AlneDex.CategorizationSystem.MetaModel.Nomenclature
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

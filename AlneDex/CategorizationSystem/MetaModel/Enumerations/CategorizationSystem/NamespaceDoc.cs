// Stand-in for the product's own namespace AlneDex.CategorizationSystem.MetaModel.Enumerations.CategorizationSystem, which an alias of part 027 names; nothing reads the alias.
namespace AlneDex.CategorizationSystem.MetaModel.Enumerations.CategorizationSystem
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

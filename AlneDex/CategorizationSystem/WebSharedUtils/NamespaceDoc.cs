// Stand-in for the product's own namespaces: the namespace AlneDex.CategorizationSystem.WebSharedUtils, which part 027's screens import; none of its types is used yet.
namespace AlneDex.CategorizationSystem.WebSharedUtils
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

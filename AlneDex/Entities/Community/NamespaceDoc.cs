// Stand-in for the product's own namespaces: the namespace AlneDex.Entities.Community, which part 014's tests import; none of its types is used yet.
namespace AlneDex.Entities.Community
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}

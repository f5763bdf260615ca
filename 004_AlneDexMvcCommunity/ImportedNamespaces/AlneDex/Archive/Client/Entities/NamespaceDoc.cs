// Stand-in for the product's own code: the namespace AlneDex.Archive.Client.Entities, which part 004's company registry configuration management imports; it hides no name the part reads.
namespace AlneDex.Archive.Client.Entities
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

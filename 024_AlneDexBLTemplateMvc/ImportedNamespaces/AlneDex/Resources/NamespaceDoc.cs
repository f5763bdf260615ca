// Stand-in for the product's own code: the namespace AlneDex.Resources, which part 024's App screens imports; it hides no name the part reads.
namespace AlneDex.Resources
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

// The namespace AlneDex.Mvc.Community.Models.Communities.Generated, which part 004 imports and no file declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Models.Communities.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

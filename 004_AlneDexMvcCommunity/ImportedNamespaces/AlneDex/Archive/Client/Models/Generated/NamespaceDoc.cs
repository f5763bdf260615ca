// The namespace AlneDex.Archive.Client.Models.Generated, which a piece of the Advertising area's screens imports and no project declares; it hides no name the part reads.
namespace AlneDex.Archive.Client.Models.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}

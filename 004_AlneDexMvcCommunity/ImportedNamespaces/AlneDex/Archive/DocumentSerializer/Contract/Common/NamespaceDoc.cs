// The namespace AlneDex.Archive.DocumentSerializer.Contract.Common, which a piece of the SupportData area's support data item dialog imports and no project declares; it hides no name the part reads.
namespace AlneDex.Archive.DocumentSerializer.Contract.Common
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
